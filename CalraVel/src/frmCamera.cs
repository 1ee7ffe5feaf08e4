using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace CalraVel
{
    /// <summary>
    /// Shows the two IP cameras of modDeclara.pTpCam and saves their pictures for a weighing.
    /// Each picture is a snapshot fetched over HTTP from the camera (the URL depends on its
    /// type; "Url informada" takes the URL as given).
    /// </summary>
    internal partial class frmCamera : Form
    {
        private const string L_MODULO = "frmCamera";
        private const int TIMEOUT_CAMERA = 3000;

        /// <summary>
        /// True when the pictures were saved from this window (its Registrar button, or a test from
        /// frmConfigCameras); RegistraImagem then goes on without asking again.
        /// </summary>
        public bool salvandoPeloFrmCam;

        private readonly bool[] conectada = new bool[2];
        private PictureBox[] pctCam;

        public frmCamera(Icon icon)
        {
            InitializeComponent();
            Icon = icon;
            pctCam = new PictureBox[] { pctCam0, pctCam1 };
        }

        private static string UrlSnapshot(int i)
        {
            string url = modDeclara.pTpCam[i].Url;
            switch (modDeclara.pTpCam[i].Tipo)
            {
                case modDeclara.TipoCamera.AxisAirLive:
                    return "http://" + url + "/axis-cgi/jpg/image.cgi";
                case modDeclara.TipoCamera.UrlInformada:
                    return url;
                default:
                    return "http://" + url + "/cgi-bin/snapshot.cgi";
            }
        }

        /// <summary>
        /// Fetches one picture from camera i; null when the camera does not answer.
        /// </summary>
        private static byte[] Snapshot(int i)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(UrlSnapshot(i));
                req.Timeout = TIMEOUT_CAMERA;
                req.Credentials = new NetworkCredential(modDeclara.pTpCam[i].Usuario, modDeclara.pTpCam[i].Senha);
                using (WebResponse resp = req.GetResponse())
                using (Stream st = resp.GetResponseStream())
                using (MemoryStream ms = new MemoryStream())
                {
                    st.CopyTo(ms);
                    return ms.ToArray();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private bool Atualizar(int i)
        {
            byte[] foto = Snapshot(i);
            conectada[i] = foto != null;
            if (foto != null)
            {
                Image antiga = pctCam[i].Image;
                pctCam[i].Image = Image.FromStream(new MemoryStream(foto));
                if (antiga != null)
                    antiga.Dispose();
            }
            return conectada[i];
        }

        /// <summary>
        /// Shows the cameras that record pictures and starts refreshing them.
        /// </summary>
        public void Inicializar()
        {
            for (int i = 0; i < 2; i++)
            {
                pctCam[i].Visible = modDeclara.pTpCam[i].RegistrarImagens;
                if (modDeclara.pTpCam[i].RegistrarImagens)
                    Atualizar(i);
            }
            tmrAtualizar.Start();
        }

        /// <summary>
        /// True when every camera that records pictures answers, or may fail.
        /// </summary>
        public bool camerasConectadas()
        {
            bool ok = true;
            for (int i = 0; i < 2; i++)
            {
                if (modDeclara.pTpCam[i].RegistrarImagens && !modDeclara.pTpCam[i].PermitirFalha)
                    ok = ok && (conectada[i] || Atualizar(i));
            }
            return ok;
        }

        /// <summary>
        /// Saves a fresh picture of each recording camera in its pTpCam[i].Arquivo and sets
        /// GravouImagem.
        /// </summary>
        public void registrarImagem()
        {
            var oErro = new clsExibeErro(L_MODULO, "registrarImagem");
            for (int i = 0; i < 2; i++)
            {
                if (!modDeclara.pTpCam[i].RegistrarImagens)
                    continue;
                modDeclara.pTpCam[i].GravouImagem = false;
                byte[] foto = Snapshot(i);
                conectada[i] = foto != null;
                if (foto == null)
                    continue;
                try
                {
                    oErro.Acao = "Gravando imagem da câmera " + (i + 1);
                    Directory.CreateDirectory(Path.GetDirectoryName(modDeclara.pTpCam[i].Arquivo));
                    File.WriteAllBytes(modDeclara.pTpCam[i].Arquivo, foto);
                    modDeclara.pTpCam[i].GravouImagem = true;
                }
                catch (Exception ex)
                {
                    oErro.LogaErro(ex);
                }
            }
        }

        public void Fechar()
        {
            tmrAtualizar.Stop();
            Close();
            Dispose();
        }

        private void tmrAtualizar_Tick(object sender, EventArgs e)
        {
            if (!Visible || WindowState == FormWindowState.Minimized)
                return;
            for (int i = 0; i < 2; i++)
            {
                if (modDeclara.pTpCam[i].RegistrarImagens)
                    Atualizar(i);
            }
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            registrarImagem();
            salvandoPeloFrmCam = true;
        }

        private void frmCamera_Load(object sender, EventArgs e)
        {
            if (!tmrAtualizar.Enabled)
                Inicializar();
        }

        private void frmCamera_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closed by the user, the window only hides: FrmPrincipal keeps using it for the next
            // weighings. Fechar ends it for good.
            if (e.CloseReason == CloseReason.UserClosing && !IsDisposed && tmrAtualizar.Enabled)
            {
                e.Cancel = true;
                WindowState = FormWindowState.Minimized;
            }
        }
    }
}
