/*
 * Delegate types for client events: connected, disconnected, received, send and error, each
 * passing a name, plus the data or the error message.
 */
namespace ZaldaVan.Client
{
    public delegate void eventLordadorClientConnected(object sender , string name);

    public delegate void eventLordadorClientDisConnected(object sender, string name);

    public delegate void eventLordadorClientReceived(object sender, string name, string data);

    public delegate void eventLordadorClientSend(object sender, string name);

    public delegate void eventLordadorClientError(object sender, string name, string message);
}
