/*
 * Handler signature passing the sender and a List of strings named SelectedName.
 */
using System.Collections.Generic;

namespace IxreZo
{
    public delegate void LordadorObjectListRemoveClick(object sender, List<string> SelectedName);
}
