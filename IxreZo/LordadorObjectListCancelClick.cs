/*
 * Delegate type for handlers that receive only the sender, with no other arguments.
 */
namespace IxreZo
{
    public delegate void LordadorObjectListCancelClick(object sender);
}
