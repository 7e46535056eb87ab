/*
 * Handler signature passing the sender and a List of selected name strings.
 */
using System.Collections.Generic;

namespace IxreZo
{
    public delegate void LordadorObjectListSelectClick(object sender, List<string> SelectedName);
}
