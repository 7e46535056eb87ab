/*
 * Contract pairing XML string output with reloading state from an XML node.
 */
namespace GalviRex.Interface
{
	public interface CoreInterface
	{
        string GetNodeString();
		void SetNode(System.Xml.XmlNode Node);
	}
}
