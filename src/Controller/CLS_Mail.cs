/*
 * Sends one email synchronously over SMTP with SSL on port 587, signing in as the fixed sender
 * address with a password from the SmtpPassword app setting. Errors from Send reach the caller.
 */
using System.Configuration;
using System.Net;
using System.Net.Mail;

namespace Advanced_JALDELIX.Controller
{
   public class CLS_Mail
    {
        public CLS_Mail() { }

        public static void SendMail(string Subject, string mailTo, string content, bool IsHtml)
        {

            using MailMessage mail = new MailMessage("notifications@mailer.example", mailTo, Subject, content);
            mail.IsBodyHtml = IsHtml;
            NetworkCredential SmtpUserInfo = new NetworkCredential("notifications@mailer.example", ConfigurationManager.AppSettings["SmtpPassword"]);
            using SmtpClient smtpclient = new SmtpClient("smtp.gmail.com", 587);
            smtpclient.EnableSsl = true;
            smtpclient.Credentials = SmtpUserInfo;
            smtpclient.Send(mail);

        }


    }
}
