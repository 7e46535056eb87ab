/*
 * Handler signature passing the sender, a System.IO.DriveInfo, and one selected name string.
 */
namespace IxreZo
{
    public delegate void LordadorObjectListDistribute(object sender, System.IO.DriveInfo driveInfo, string SelectedName);
}
