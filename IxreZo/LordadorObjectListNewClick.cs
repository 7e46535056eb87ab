/*
 * Handler signature receiving only the sender, with no selection data passed.
 */
namespace IxreZo
{
    public delegate void LordadorObjectListNewClick(object sender);
}
