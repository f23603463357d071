/*
 * Encodes a message object and posts the bytes to the ladder address from the server config. A
 * null message or a failed encoding sends nothing, and upload errors are only written to the
 * console, so awaiting callers never see them.
 */
using System;
using System.Threading.Tasks;
using FendaFen.Web;

namespace Shark
{
    class LadderNetwork
    {
        public static async Task SendMsg(object msg)
        {
            if (msg == null)
                return;

            byte[] data = Serialize.Encode(msg);
            if (data == null)
            {
                LogSystem.Default.Error("LadderNetwork:SendMsg cannot encode msg: {0}", msg.GetType());
                return;
            }

            using (var wc = new BingoWebClient())
            {
                try
                {
                    await wc.UploadDataTaskAsync(ServerConfig.Instance.LadderAddr, data);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
        }
    }
}
