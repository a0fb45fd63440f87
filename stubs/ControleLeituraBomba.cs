// STAND-IN: the fuel-pump controller (a device on the network, reached through its maker's ActiveX driver, that sends a
// nozzle's totaliser: the volume the pump has delivered so far) can't be had here. This plain stand-in reads the totaliser
// that a test or a user sets: the static Volume when set, else the numbers in the file "bomba.txt" beside SGE.exe (the user
// writes there the totaliser of each fueling, one register each). The driver counts as installed (VerificarActiveX) while
// such a reading exists; else the screen takes the volume typed by hand. PegaRegistro, while reading runs, puts the current
// register's totaliser into the form's volume field with the date and hour of the reading; Incremento (after the record is
// saved) moves to the next register. The controller's address, port, timeouts and the other settings are kept only.
using System;
using System.Globalization;
using System.IO;
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.OfficeManager.ControleCl
{
	public class ControleLeituraBomba
	{
		/// <summary>Totaliser the stand-in pump shows; null reads "bomba.txt" beside the program.</summary>
		public static decimal? Volume;
		public static string ArquivoVolume = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bomba.txt");
		/// <summary>Index of the current register in "bomba.txt".</summary>
		public static int Registro;

		private BrabevexNum componVolume;
		private BrabevexDate componData;
		private BrabevexNum componHora;
		private string[] configuracao;
		private bool lendo;

		public ControleLeituraBomba(BrabevexNum componVolume, BrabevexDate componData, BrabevexNum componHora, string endereco, short porta,
			int tempoLeitura, int tempoResposta, params string[] configuracao)
		{
			this.componVolume = componVolume;
			this.componData = componData;
			this.componHora = componHora;
			this.configuracao = configuracao;
		}

		/// <summary>Whether the pump driver is there: the stand-in's reading is set.</summary>
		public static bool VerificarActiveX()
		{
			return LerDispositivo().HasValue;
		}

		public bool Lendo
		{
			get { return lendo; }
		}

		public void IniciarLeitura()
		{
			lendo = true;
		}

		public void PararLeitura()
		{
			lendo = false;
		}

		/// <summary>The current register was saved: the next reading is the next register's.</summary>
		public void Incremento()
		{
			if (lendo && !Volume.HasValue)
				Registro++;
		}

		/// <summary>One reading: the totaliser into the volume field, now into the date and hour fields.</summary>
		public void PegaRegistro()
		{
			if (!lendo)
				return;
			decimal? volume = LerDispositivo();
			if (!volume.HasValue)
				throw new InvalidOperationException("A bomba não respondeu com o volume acumulado.");
			DateTime agora = DateTime.Now;
			componVolume.Validate(volume.Value);
			componData.Validate(agora.Date);
			componHora.Validate(agora.ToString("HH:mm", CultureInfo.InvariantCulture));
		}

		private static decimal? LerDispositivo()
		{
			if (Volume.HasValue)
				return Volume;
			if (!File.Exists(ArquivoVolume))
				return null;
			decimal valor;
			string[] partes = File.ReadAllText(ArquivoVolume).Split(new char[] { ' ', '\n', '\r', '\t', ';' }, StringSplitOptions.RemoveEmptyEntries);
			return Registro >= 0 && partes.Length > Registro && decimal.TryParse(partes[Registro].Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) ? valor : null;
		}
	}
}
