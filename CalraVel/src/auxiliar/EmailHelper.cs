/*
 * Builds HTML e-mails reporting vehicles over their per-axle or per-axle-set weight limits and
 * sends them with the SMTP settings held in modDeclara. Each public method puts a table between
 * the shared header and footer fragments and fills it from the Caminhao's axle sets. It then hands
 * the subject and body to enviarEmail, which configures a SendMail and starts an asynchronous
 * send. The header must come before the table and the footer after it, since the footer closes
 * BODY and HTML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CalraVel.Constantes;
using System.Net.Mail;

namespace CalraVel.auxiliar
{
    static class EmailHelper
    {
        /// <summary>
        /// Opens HTML and BODY without closing them; rodapePadrao supplies the closing tags.
        /// </summary>
        private static string cabecalhoPadrao()
        {
            StringBuilder html = new StringBuilder("");
            html.Append("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");

            html.Append("<HTML><HEAD>");
            html.Append("<META content=\"text/html; charset=iso-8859-1\" http-equiv=Content-Type>");
            html.Append("<META name=GENERATOR content=\"MSHTML 8.00.6001.18999\">");
            html.Append("</HEAD>");
            html.Append("<BODY bgColor=#ffffff>");

            return html.ToString();
        }

        private static string rodapePadrao()
        {
            StringBuilder html = new StringBuilder("");
            html.Append("<I><FONT size=2 face=Tahoma>Tecnologia Cyberia</FONT></I><BR>");
            html.Append("<a href=http://www.cyberia.example>http://www.cyberia.example</a></FONT><BR>");
            html.Append("</BODY></HTML>");
            return html.ToString();
        }

        /// <summary>
        /// Lists every axle of every set with its own weight, next to its set's total, limit and
        /// status.
        /// </summary>
        public static void enviarNotificacaoLimitePesoPorEixo(string placa, Caminhao caminhao)
        {
            // The plate fills the format placeholder of the localized resource text.
            string primeiraLinha = "<P>" + string.Format(Properties.Resources.O_veículo_de_placa_0_está_com_, placa) + ":</P>";

            StringBuilder html = new StringBuilder("");
            // Unit label from the global settings, appended to each weight column header; a unit
            // of kg gives " (kg)".
            string unidade = " (" + modDeclara.pStrUnidadePeso + ")";

            html.Append(cabecalhoPadrao());
            html.Append(primeiraLinha);

            html.Append("<table border=\"1\" style=\"width:100%; border: 1px solid black; border-collapse: collapse;\">");
            html.Append("<tr>");
            html.Append("<th>" + Properties.Resources.Eixo+ "</th>");
            html.Append("<th>" + Properties.Resources.Peso + unidade + "</th>");
            html.Append("<th>" + string.Format(Properties.Resources.Peso_conjunto) + unidade + "</th>");
            html.Append("<th>" + string.Format(Properties.Resources.Limite_conjunto) + unidade + "</th>");
            html.Append("<th>" + Properties.Resources.Status + "</th>");
            html.Append("</tr>");

            // Axle numbers continue across sets, so sets of 1 and 2 axles give rows 1, 2 and 3.
            int eixoNum = 1;
            for (short i = 0; i < caminhao.ConjuntoCount; i++)
            {
                short totalEixos = caminhao.ConjuntoEixos(i).NumEixos;
                for (short eix = 0; eix < totalEixos; eix++)
                {
                    // Every axle row takes its set's status colour, which is red unless the set is
                    // PesoOk.
                    html.Append("<tr " + destacaLinha(caminhao.ConjuntoEixos(i).StatusNumber) + ">");
                    html.Append("<td> " + eixoNum++ + "</td>");
                    // Axle weight uses default formatting, while the set totals below use the
                    // pStrMasc mask.
                    html.Append("<td>" + caminhao.ConjuntoEixos(i).PesoEixo(eix) + "</td>");
                    // Set-level cells go only on the set's first axle row and span NumEixos rows,
                    // so a 2-axle set's total covers rows 2 and 3 in the example above.
                    if (eix == 0)
                    {
                        html.Append("<td rowspan=" + totalEixos + ">" + caminhao.ConjuntoEixos(i).PesoConjunto.ToString(modDeclara.pStrMasc) + "</td>");
                        html.Append("<td rowspan=" + totalEixos + ">" + caminhao.ConjuntoEixos(i).PesoMax.ToString(modDeclara.pStrMasc) + "</td>");
                        html.Append("<td rowspan=" + totalEixos + ">" + caminhao.ConjuntoEixos(i).StatusDescricao(modDeclara.pStrMasc) + "</td>");
                    }
                }
                html.Append("</tr>");
            }
            html.Append("</table>");

            html.Append(rodapePadrao());
            enviarEmail(Properties.Resources.Limite_de_peso_por_eixo_excedi, html.ToString());
        }

        /// <summary>
        /// Builds the same kind of table keyed by axle set, without the individual axle weights.
        /// </summary>
        public static void enviarNotificacaoLimitePesoPorConjunto(string placa, Caminhao caminhao)
        {
            string primeiraLinha = "<P>" + string.Format(Properties.Resources.O_veículo_de_placa_0_está_com_, placa) + ":</P>";

            StringBuilder html = new StringBuilder("");
            string unidade = " (" + modDeclara.pStrUnidadePeso + ")";

            html.Append(cabecalhoPadrao());
            html.Append(primeiraLinha);

            html.Append("<table border=\"1\" style=\"width:100%; border: 1px solid black; border-collapse: collapse;\">");
            html.Append("<tr>");
            html.Append("<th>Conjunto</th>");
            html.Append("<th>" + string.Format(Properties.Resources.Peso_conjunto) + unidade + "</th>");
            html.Append("<th>" + string.Format(Properties.Resources.Limite_conjunto) + unidade + "</th>");
            html.Append("<th>" + Properties.Resources.Status + "</th>");
            html.Append("</tr>");

            // One pass per set; the inner loop walks the axles, but cells are written only when
            // eix is 0.
            for (short i = 0; i < caminhao.ConjuntoCount; i++)
            {
                short totalEixos = caminhao.ConjuntoEixos(i).NumEixos;
                for (short eix = 0; eix < totalEixos; eix++)
                {
                    html.Append("<tr " + destacaLinha(caminhao.ConjuntoEixos(i).StatusNumber) + ">");
                    if (eix == 0)
                    {
                        // Sets are shown numbered from 1, while i is zero-based.
                        html.Append("<td> " + (i + 1) + "</td>");
                        html.Append("<td rowspan=" + totalEixos + ">" + caminhao.ConjuntoEixos(i).PesoConjunto.ToString(modDeclara.pStrMasc) + "</td>");
                        html.Append("<td rowspan=" + totalEixos + ">" + caminhao.ConjuntoEixos(i).PesoMax.ToString(modDeclara.pStrMasc) + "</td>");
                        html.Append("<td rowspan=" + totalEixos + ">" + caminhao.ConjuntoEixos(i).StatusDescricao(modDeclara.pStrMasc) + "</td>");
                    }
                }
                html.Append("</tr>");
            }
            html.Append("</table>");

            html.Append(rodapePadrao());
            enviarEmail(Properties.Resources.Limite_de_peso_por_eixo_excedi, html.ToString());
        }

        /// <summary>
        /// Returns the inline style for a row: right-aligned with padding, plus red text for any
        /// status other than PesoOk.
        /// </summary>
        private static string destacaLinha(ConjuntoDeEixos.StatusConjunto statusConjunto)
        {
            if (statusConjunto == ConjuntoDeEixos.StatusConjunto.PesoOk)
            {
                return "style = \"text-align: right; padding: 5px;\"";
            }
            else
            {
                return "style = \"color: red;text-align: right; padding: 5px;\"";
            }
        }

        /// <summary>
        /// Fills a SendMail from the modDeclara settings, always addresses it to the per-axle-limit
        /// recipient and marks the body as HTML; anexos may stay null.
        /// </summary>
        private static void enviarEmail(string aStrAssunto, string aStrCorpo, List<Attachment> anexos = null)
        {
            Fncbase.ExibeErro myErro = new Fncbase.ExibeErro("CalraVel");
            SendMail myMail = new SendMail();
            try
            {
                myMail.Anexos = anexos;
                myMail.AutenticarServidor = true;
                myMail.ServidorSmtp = modDeclara.pStrMailSmtp;
                myMail.Usuario = modDeclara.pStrMailUsuario;
                myMail.Senha = modDeclara.pStrMailSenha;
                // Convert.ToInt32 throws on a non-numeric port string; the catch below absorbs
                // that and any other exception raised in this block.
                myMail.PortaSmtp = Convert.ToInt32(modDeclara.pStrPortaSmtp);
                myMail.EnableSsl = modDeclara.pBlnEnableSsl;

                myMail.From = modDeclara.pStrMailDe;
                myMail.Para = modDeclara.pEmailLimitePesoPorEixo;
                myMail.Assunto = aStrAssunto;
                myMail.Corpo = aStrCorpo;
                myMail.BodyHtml = true;

                myErro.Acao = Properties.Resources.Enviando_e_mail;

                // Sending is asynchronous, and the boolean result is not acted on.
                if (!myMail.EnviarAssincrono())
                {
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
