/*
 * Talks to a code reader at one IP address through the AutoID SDK's ReaderAccessor. Each public
 * call opens a connection, sends one command string with a timeout argument of 10000, strips
 * carriage returns from the reply and disconnects. BCR_Read and BCR_Stop differ only in the
 * command they send. Both return an empty string when connecting fails or any exception is thrown,
 * so an empty result can mean failure or an empty reply.
 */
using Keyence.AutoID.SDK;
using System;
using System.Windows.Forms;

namespace TALVIZO
{
    public class BCR_Module
    {
        private string ip;
        public string Ip { get { return ip; } }
        private ReaderAccessor BCR_Reader;
        private ReaderSearchResult result;

        private static string Model = "SR-2000";
        private static string Name = "READER";

        private static string Cmd_Read = "LON";
        private static string Cmd_Stop = "LOFF";

        private LiveviewForm liveviewForm;

        public BCR_Module(string ip)
        {
            this.ip = ip;
            // Creating the accessor does not connect; each call connects and disconnects on its
            // own, so no link stays open between calls.
            BCR_Reader = new ReaderAccessor(ip);
            result = new ReaderSearchResult(Model, Name, ip);
        }

        public string BCR_Read()
        {
            try
            {
                string li_string_return = string.Empty;

                // If Connect returns false, no command is sent and the empty string set above is
                // returned.
                if (BCR_Reader.Connect())
                {
                    li_string_return = BCR_Reader.ExecCommand(Cmd_Read, 10000);
                    // Every carriage return is removed, so a reply of "ABC\r" comes back as "ABC".
                    li_string_return = li_string_return.Replace("\r", "");

                    BCR_Reader.Disconnect();
                }

                return li_string_return;
            }

            catch (Exception)
            {
                return string.Empty;
            }
        }

        public string BCR_Stop()
        {
            try
            {
                string li_string_return = string.Empty;

                if (BCR_Reader.Connect())
                {
                    // Same sequence as BCR_Read, but it sends the stop command string.
                    li_string_return = BCR_Reader.ExecCommand(Cmd_Stop, 10000);
                    li_string_return = li_string_return.Replace("\r", "");

                    BCR_Reader.Disconnect();
                }

                return li_string_return;
            }

            catch (Exception)
            {
                return string.Empty;
            }
        }

        public void Add_Liveview_Form(LiveviewForm liveviewForm)
        {
            this.liveviewForm = liveviewForm;
        }
    }
}
