using System;
using GalviRex;

namespace AlraVan {
	/// <summary>
	/// Raised by Play with the chosen item's type and name.
	/// </summary>
	public delegate void eventFormRemoteControlerDisplay(object sender, Lordador_Data.LordadorObjectType objectType, string name);
	/// <summary>
	/// Raised by Stop.
	/// </summary>
	public delegate void eventFormRemoteControlerDisappear(object sender);
}
