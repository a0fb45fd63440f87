// STAND-IN: the truck scale (a serial-port indicator sending weights in its own protocol) is a device that can't be had here.
// This plain stand-in reads the weight that a test or a user sets: the static Peso when set, else the first number in the
// file "balanca.txt" beside SGE.exe (the user writes the weight there). While reading runs (ReiniciarLeituraBalanca after
// PermitirPesoAutomatico), a timer marks each reading automatic and types it into the form's weight field (its Validating handler runs); the weight is
// stable when two readings in a row agree. "Parar leitura" (the form's button) stops reading so the weight is typed by hand.
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Context;

namespace PelsaZa.SGE.Siderurgia.ControleCl
{
	public class ControladorBalanca
	{
		/// <summary>Weight the stand-in scale shows; null reads "balanca.txt" beside the program.</summary>
		public static decimal? Peso;
		public static string ArquivoPeso = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "balanca.txt");

		private BrabevexHashTable config;
		private BrabevexNum componPeso;
		private Button btnPararLeitura;
		private BrabevexBoolean componAutomatico;
		private Timer timer = new Timer();
		private bool automatico = true;
		private decimal? ultimaLeitura;
		private bool estavel;

		public ControladorBalanca(BrabevexThreadContext thread, object form, BrabevexHashTable config, BrabevexNum componPeso, Button btnPararLeitura, BrabevexBoolean componAutomatico)
		{
			this.config = config;
			this.componPeso = componPeso;
			this.btnPararLeitura = btnPararLeitura;
			this.componAutomatico = componAutomatico;
			int intervalo = config != null && config.ContainsKey("TempoEstabilizacao") ? Convert.ToInt32(config["TempoEstabilizacao"]) : 500;
			timer.Interval = Math.Max(100, intervalo);
			timer.Tick += delegate { LerPeso(); };
			if (btnPararLeitura != null)
				btnPararLeitura.Click += delegate { PararLeituraBalanca(); ProibirPesoAutomatico(); if (componAutomatico != null) componAutomatico.Validate(false); };
		}

		/// <summary>True when the configuration says whether the user is the scale administrator.</summary>
		public bool ConfigAdministradorBalancaConfigurado
		{
			get { return config != null && config.ContainsKey("PerfilAdmBalanca"); }
		}

		/// <summary>The user is the scale administrator (may edit the weighing date and hour).</summary>
		public bool ConfigAdministradorBalanca
		{
			get { return ConfigAdministradorBalancaConfigurado && Convert.ToBoolean(config["PerfilAdmBalanca"]); }
		}

		/// <summary>The last two readings agree.</summary>
		public bool Estavel
		{
			get { return estavel; }
		}

		public bool Lendo
		{
			get { return timer.Enabled; }
		}

		public void PermitirPesoAutomatico()
		{
			automatico = true;
		}

		public void ProibirPesoAutomatico()
		{
			automatico = false;
		}

		public void ReiniciarLeituraBalanca()
		{
			ultimaLeitura = null;
			estavel = false;
			if (!automatico)
				return;
			if (btnPararLeitura != null)
				btnPararLeitura.Enabled = true;
			timer.Start();
		}

		public void PararLeituraBalanca()
		{
			timer.Stop();
			if (btnPararLeitura != null)
				btnPararLeitura.Enabled = false;
		}

		/// <summary>One reading: puts the weight into the field and marks it automatic.</summary>
		public void LerPeso()
		{
			decimal? peso = LerDispositivo();
			estavel = peso.HasValue && ultimaLeitura.HasValue && peso.Value == ultimaLeitura.Value;
			ultimaLeitura = peso;
			if (!peso.HasValue || !automatico)
				return;
			if (componAutomatico != null)
				componAutomatico.Validate(true);
			if (componPeso == null)
				return;
			// the weight goes through the field's own Validating handler, as if typed: the screen's handler works out what
			// follows from it (the total tare of the tares, the net weight) and keeps the reading automatic
			if (componPeso.ValidatingHandler != null && componPeso.EKControl != null)
			{
				componPeso.EKControl.Text = peso.Value.ToString(CultureInfo.CurrentCulture);
				componPeso.ValidatingHandler(componPeso.EKControl, new System.ComponentModel.CancelEventArgs());
			}
			else
				componPeso.Validate(peso.Value, true);
		}

		private static decimal? LerDispositivo()
		{
			if (Peso.HasValue)
				return Peso;
			if (!File.Exists(ArquivoPeso))
				return null;
			decimal valor;
			string[] partes = File.ReadAllText(ArquivoPeso).Split(new char[] { ' ', '\n', '\r', '\t', ';' }, StringSplitOptions.RemoveEmptyEntries);
			return partes.Length > 0 && decimal.TryParse(partes[0].Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) ? valor : null;
		}
	}
}
