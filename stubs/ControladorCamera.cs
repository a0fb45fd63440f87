// STAND-IN: the weighbridge's IP camera (CFTV) is a device that can't be had here. This controller drives it through
// ControleCamera (part 057, HTTP snapshots; stubs/Camera is a camera stand-in program): the camera data (keys "URL",
// "Usuario", "Senha", "TimeOut") come from the form; while reading runs, a timer shows the camera's picture in the live
// box; "capturar" copies it into the captured box and into the form's photo field (base64 PNG, as BrabevexImage reads it).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Siderurgia.ControleCl
{
	public class ControladorCamera
	{
		private ControleCamera camera;
		private PictureBox imagemCaptada;
		private BrabevexText componFoto;
		private Timer timer = new Timer();

		public ControladorCamera(object form, BrabevexHashTable dadosCamera, Button capturarFoto, PictureBox imagemFoto, PictureBox imagemCaptada, BrabevexText componFoto)
		{
			camera = new ControleCamera(imagemFoto);
			camera.SourceURL = Ler(dadosCamera, "URL");
			camera.NomeUsuario = Ler(dadosCamera, "Usuario");
			camera.SenhaUsuario = Ler(dadosCamera, "Senha");
			string timeout = Ler(dadosCamera, "TimeOut");
			camera.TimeoutRequest = timeout == "" ? 5000 : Convert.ToInt32(timeout);
			this.imagemCaptada = imagemCaptada;
			this.componFoto = componFoto;
			timer.Interval = 1000;
			timer.Tick += delegate { LerCamera(); };
			if (capturarFoto != null)
				capturarFoto.Click += delegate { CapturarFoto(); };
		}

		public void IniciarLerCamera()
		{
			if (camera.SourceURL != "")
				timer.Start();
		}

		public void ParaLerCamera()
		{
			timer.Stop();
		}

		private void LerCamera()
		{
			camera.CapturarImagem();
			if (camera.ErroLeituraImagem)
				timer.Stop();
		}

		/// <summary>Takes a picture now and keeps it as the record's photo.</summary>
		public void CapturarFoto()
		{
			if (camera.SourceURL == "")
				return;
			camera.CapturarImagem();
			Image imagem = camera.RecuperarImagem();
			if (camera.ErroLeituraImagem || imagem == null) {
				MessageBox.Show(camera.MensagemErroLeitura, "CFTV");
				return;
			}
			imagemCaptada.Image = (Image)imagem.Clone();
			using (MemoryStream ms = new MemoryStream()) {
				imagem.Save(ms, ImageFormat.Png);
				componFoto.Validate(Convert.ToBase64String(ms.ToArray()), true);
			}
		}

		private static string Ler(BrabevexHashTable dados, string chave)
		{
			return dados != null && dados.ContainsKey(chave) ? Convert.ToString(dados[chave]) : "";
		}
	}
}
