using System.Net.Mail;
using Pity.Base.Properties;

namespace Pity.Base.Mailer
{
    /// <summary>
    /// Wysyła wiadomość do jednego odbiorcy przez serwer SMTP z ustawień (MailHost, MailPort).
    /// </summary>
    public class Mailer
    {
        private readonly string recipient;

        public Mailer(string recipient)
        {
            this.recipient = recipient;
        }

        public void SendMessage(string subject, string body, params string[] files)
        {
            using (SmtpClient client = new SmtpClient(Settings.Default.MailHost, Settings.Default.MailPort))
            using (MailMessage message = new MailMessage(Settings.Default.MailFrom, recipient, subject, body))
            {
                foreach (string file in files)
                    message.Attachments.Add(new Attachment(file));
                client.Send(message);
            }
        }
    }
}
