// Stand-ins for the back office's e-mail and SMS gateways, which are outside services not in the repository.
// Each message is recorded in the table tblNotification instead of being sent.
using EI.DataLayer;

namespace Tradingenine.BL.ClientManager
{
    public static class EmailGateway
    {
        public static void Send(string to, int type, string body)
        {
            SqlHelper.Execute("INSERT INTO tblNotification (sChannel, sTo, nType, sBody, dtSent) VALUES ('EMAIL', @to, @t, @b, datetime('now'))", "@to", to, "@t", type, "@b", body);
        }
    }

    public static class SmsGateway
    {
        public static void Send(string to, int type, string body)
        {
            SqlHelper.Execute("INSERT INTO tblNotification (sChannel, sTo, nType, sBody, dtSent) VALUES ('SMS', @to, @t, @b, datetime('now'))", "@to", to, "@t", type, "@b", body);
        }
    }
}
