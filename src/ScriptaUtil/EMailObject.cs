using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    /// <summary>
    /// Een e-mail die over SMTP verstuurd wordt naar de mailserver uit de instellingen (SmtpServer, SmtpPoort).
    /// </summary>
    public class EMailObject
    {
        public static string SmtpServer = "127.0.0.1";   // uit de instellingen van het programma
        public static int SmtpPoort = 25;

        // naam@domein.tld: geen spaties, een @ en een domein met een punt
        private static readonly Regex GeldigAdres = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        /// <summary>
        /// Is dit een geldig e-mailadres? Met toonMelding krijgt de gebruiker bij een ongeldig adres een melding met het klantnummer.
        /// </summary>
        public static bool ValideerAdres(string adres, bool toonMelding, string klantNummer)
        {
            bool geldig = false;
            if (adres != null && GeldigAdres.IsMatch(adres.Trim()))
            {
                try
                {
                    geldig = new MailAddress(adres.Trim()).Address == adres.Trim();
                }
                catch (FormatException) { }
            }
            if (!geldig && toonMelding)
            {
                ScriptaMessageBoxNew.Show("EMailadres '" + adres + "' van klant " + klantNummer + " is geen geldig EMailadres", "EMail");
            }
            return geldig;
        }

        public string pubAfzender { get; set; }
        public string DisplayName { get; set; }
        public string pubGeadresseerde { get; set; }
        public string pubInhoud { get; set; }
        public string pubOnderwerp { get; set; }
        public bool m_DirectTransmit;

        /// <summary>
        /// Verstuurt de mail naar de mailserver. Zonder afzender, geadresseerde of onderwerp wordt niet verstuurd
        /// (InvalidOperationException); een fout van de mailserver komt als SmtpException terug.
        /// </summary>
        public async Task Verstuur()
        {
            if (string.IsNullOrWhiteSpace(pubAfzender) || string.IsNullOrWhiteSpace(pubGeadresseerde) || string.IsNullOrWhiteSpace(pubOnderwerp))
            {
                throw new InvalidOperationException("Mail zonder afzender, geadresseerde of onderwerp wordt niet verstuurd");
            }

            using (var Bericht = new MailMessage())
            using (var Client = new SmtpClient(SmtpServer, SmtpPoort))
            {
                Bericht.From = new MailAddress(pubAfzender.Trim(), DisplayName ?? "", Encoding.UTF8);
                Bericht.To.Add(new MailAddress(pubGeadresseerde.Trim()));
                Bericht.Subject = pubOnderwerp;
                Bericht.SubjectEncoding = Encoding.UTF8;
                Bericht.Body = pubInhoud ?? "";
                Bericht.BodyEncoding = Encoding.UTF8;
                Client.DeliveryMethod = SmtpDeliveryMethod.Network;
                await Client.SendMailAsync(Bericht);
            }
        }
    }
}
