/*
 * Handler signature passing the sender plus a single string named SelectedName.
 */
namespace IxreZo
{
    public delegate void LordadorObjectListDisplayClick(object sender, string SelectedName);
}
