// Stand-in for the Simple MAPI mail client wrapper (Win32Mapi.SimpleMapi), which can't be had here.
// It keeps the recipients and attachments it is given; Send hands nothing to a mail client and
// reports that no mail was sent.
using System.Collections.Generic;

namespace Win32Mapi
{
    public class SimpleMapi
    {
        private readonly List<string> recipients = new List<string>();
        private readonly List<string> attachments = new List<string>();

        public bool AddRecipient(string name, string address, bool cc)
        {
            recipients.Add(address ?? name);
            return true;
        }

        public bool Attach(string filePath)
        {
            attachments.Add(filePath);
            return true;
        }

        public bool Send(string subject, string body, bool showDialog)
        {
            return false;
        }
    }
}
