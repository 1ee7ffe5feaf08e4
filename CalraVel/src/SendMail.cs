using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Mail;

namespace CalraVel
{
    /// <summary>
    /// Sends a weighing notice by SMTP without blocking the screen. Erro is empty while all goes
    /// well; it receives the message of a failure to start or to deliver (the callers poll it).
    /// </summary>
    internal class SendMail
    {
        public bool AutenticarServidor { get; set; }
        public string ServidorSmtp { get; set; } = "";
        public int PortaSmtp { get; set; } = 25;
        public bool EnableSsl { get; set; }
        public string Usuario { get; set; } = "";
        public string Senha { get; set; } = "";
        public string From { get; set; } = "";
        /// <summary>One or more addresses separated by ';' or ','.</summary>
        public string Para { get; set; } = "";
        public string Assunto { get; set; } = "";
        public string Corpo { get; set; } = "";
        public bool BodyHtml { get; set; }
        public List<Attachment> Anexos { get; set; }
        public string Erro { get; private set; } = "";

        /// <summary>Starts sending; false (with Erro set) when the message cannot even be started.</summary>
        public bool EnviarAssincrono()
        {
            Erro = "";
            try
            {
                var mensagem = new MailMessage { From = new MailAddress(From), Subject = Assunto, Body = Corpo, IsBodyHtml = BodyHtml };
                foreach (string destino in (Para ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (destino.Trim().Length > 0) mensagem.To.Add(destino.Trim());
                }
                if (Anexos != null)
                {
                    foreach (Attachment anexo in Anexos) mensagem.Attachments.Add(anexo);
                }
                var cliente = new SmtpClient(ServidorSmtp, PortaSmtp) { EnableSsl = EnableSsl };
                if (AutenticarServidor && !string.IsNullOrEmpty(Usuario))
                    cliente.Credentials = new NetworkCredential(Usuario, Senha);
                cliente.SendCompleted += (object sender, AsyncCompletedEventArgs e) =>
                {
                    if (e.Error != null) Erro = e.Error.InnerException != null ? e.Error.Message + " " + e.Error.InnerException.Message : e.Error.Message;
                    cliente.Dispose();
                };
                cliente.SendAsync(mensagem, null);
                return true;
            }
            catch (Exception ex)
            {
                Erro = ex.Message;
                return false;
            }
        }
    }
}
