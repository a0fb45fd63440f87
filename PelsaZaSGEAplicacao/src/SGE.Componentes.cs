using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Requesting;
using Brabevex.Collections;
using Brabevex.Compression;
using Brabevex.Reflection;
using PelsaZa.SGE.ControleCl;

namespace PelsaZa.SGE.Aplicacao
{
	/// <summary>
	/// Menu of the application, built from the framework's menu table ("Level": Code, Menu, Label, Seq and the screen a
	/// row opens), and the module tiles drawn on the main window's presentation frame.
	/// </summary>
	public partial class SGE
	{
		private DataTable brabevexLevel = null;
		private Hashtable brabevexItems = null;
		private MainMenu brabevexMainMenu = null;
		private ArrayList botoesModulos = null;
		private Hashtable controlesModulos = null;
		private BotaoModulo moduloAtual = null;

		/// <summary>
		/// Reads the menu table and builds one MenuItem per row; a row whose Code names a field mnNNNN fills that field.
		/// </summary>
		private void InitializeComponent()
		{
			brabevexLevel = ObterTabelaMenus();
			if (!brabevexLevel.Columns.Contains("Estrutura"))
			{
				brabevexLevel.Columns.Add("Estrutura", typeof(string));
			}

			brabevexItems = new Hashtable();
			brabevexMainMenu = new MainMenu();
			foreach (DataRow row in brabevexLevel.Rows)
			{
				int code = Convert.ToInt32(row["Code"]);
				MenuItem item = new MenuItem(Convert.ToString(row["Label"]));
				brabevexItems[code] = item;

				FieldInfo field = GetType().GetField("mn" + code, BindingFlags.Instance | BindingFlags.NonPublic);
				if (field != null && field.FieldType == typeof(MenuItem))
				{
					field.SetValue(this, item);
				}
			}

			// One tile per module of ControleMenuSGE.ObterModulos, backed by the ControleMenu* class of that code.
			controlesModulos = new Hashtable();
			foreach (Type type in typeof(ControleMenuSGE).Assembly.GetTypes())
			{
				if (type.IsSubclassOf(typeof(ControleMenuSGE)) && !type.IsAbstract)
				{
					ControleMenuSGE controle = (ControleMenuSGE)Activator.CreateInstance(type);
					controlesModulos[controle.CodigoModulo] = controle;
				}
			}

			BrabevexHashTable modulos = ControleMenuSGE.ObterModulos();
			ArrayList codigos = new ArrayList(modulos.Keys);
			codigos.Sort();
			botoesModulos = new ArrayList();
			foreach (string codigo in codigos)
			{
				ControleMenuSGE controle = controlesModulos[codigo] as ControleMenuSGE;
				if (controle != null)
				{
					int i = botoesModulos.Count;
					botoesModulos.Add(new BotaoModulo(codigo, Convert.ToString(modulos[codigo]), 26 + (i % 6) * 130, 40 + (i / 6) * 60, new CriarMenu(controle.CriarMenu)));
				}
			}
		}

		/// <summary>
		/// Registers the BrabevexMenu of every row that opens a screen under "mn:NNNN" and under its MenuItem, wires the
		/// item to its mnNNNN_Click handler, and hooks the module tiles to the presentation frame.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			foreach (DataRow row in brabevexLevel.Rows)
			{
				string className = Convert.ToString(row["ClassName"]);
				if (className.Length == 0)
				{
					continue;
				}

				int code = Convert.ToInt32(row["Code"]);
				MethodInfo handler = GetType().GetMethod("mn" + code + "_Click", new Type[] { typeof(object), typeof(EventArgs) });
				if (handler == null)
				{
					continue;
				}

				MenuItem item = (MenuItem)brabevexItems[code];
				EventHandler click = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, handler);
				BrabevexProviderInfo provider = new BrabevexProviderInfo("", Convert.ToString(row["Assembly"]), Convert.ToString(row["NameSpace"]), className, Convert.ToString(row["ClassCompl"]));
				BrabevexMenu menu = new BrabevexMenu(code, item, click, provider);

				brabevexOptions["mn:" + code] = menu;
				brabevexOptions[item] = menu;
				item.Click += click;
			}

			PictureBox frame = Thread.Presentation.MainForm.BrabevexPresentationImg;
			frame.Paint += new PaintEventHandler(Modulos_Paint);
			frame.MouseUp += new MouseEventHandler(Modulos_MouseUp);
			frame.Invalidate();
		}

		/// <summary>
		/// Item 1344 is enabled only when the menu table gives it a screen to open.
		/// </summary>
		private void HabilitarMenu1344()
		{
			if (mn1344 != null)
			{
				mn1344.Enabled = brabevexOptions.Contains("mn:1344");
			}
		}

		/// <summary>
		/// Asks the server for the menu table through the framework's system operation "Level".
		/// </summary>
		private DataTable ObterTabelaMenus()
		{
			string[] reqInfo = new string[] { "Brabevex", "3", "Level" };
			DataSet retSet;

			if (Thread.Session.Application.UseRemoteServerTiers)
			{
				Brabevex.Client.localhost.BrabevexSBroker wsSProvider = BrabevexRequestBroker.GetWsSProvider(Thread);
				retSet = BrabevexCompressionBroker.UnZipDataSet(wsSProvider.ProcessOperation(BrabevexCompressionBroker.ZipDataSet(null), reqInfo, new string[0], Thread.Session.Passivate()));
				wsSProvider.Dispose();
			}
			else
			{
				IBrabevexBoundaryBroker bndryBroker = BrabevexRequestBroker.GetFormEventBroker(Thread);
				retSet = bndryBroker.ProcessOperation(null, reqInfo, new string[0]);
				bndryBroker.Dispose();
			}

			retSet = Thread.Session.Activate(retSet);
			if (!Thread.NoExceptionsInReturnedInfo(retSet, true, true) || retSet == null || !retSet.Tables.Contains("Level"))
			{
				throw Thread.Exception.SException != null ? Thread.Exception.SException : new BrabevexUnknownException(Thread);
			}
			return retSet.Tables["Level"];
		}

		/// <summary>
		/// Shows the module's menu on the main window: its root groups (ControleMenu*.CriarMenu) and, below them, the rows
		/// that ControleMenu*.CrivoMenusModulo picks from the menu table. Groups left without entries are not shown.
		/// </summary>
		private void AbrirModulo(BotaoModulo botao)
		{
			ControleMenuSGE controle = (ControleMenuSGE)controlesModulos[botao.codigo];
			DataRow[] rows = controle.CrivoMenusModulo(brabevexLevel);
			BrabevexSubTreeCollection roots = botao.callbackCriarMenu();

			brabevexMainMenu.MenuItems.Clear();
			foreach (DataRow row in rows)
			{
				((MenuItem)brabevexItems[Convert.ToInt32(row["Code"])]).MenuItems.Clear();
			}
			Hashtable noModulo = new Hashtable();
			foreach (DataRow row in rows)
			{
				noModulo[Convert.ToInt32(row["Code"])] = row;
			}

			for (int i = 0; i < roots.Length; i++)
			{
				roots[i].RootRow = noModulo[roots[i].Root] as DataRow;
				if (roots[i].RootRow != null && roots[i].CreateRoot)
				{
					brabevexMainMenu.MenuItems.Add((MenuItem)brabevexItems[roots[i].Root]);
				}
			}
			foreach (DataRow row in rows)
			{
				if (row["Menu"] != DBNull.Value && noModulo.Contains(Convert.ToInt32(row["Menu"])))
				{
					((MenuItem)brabevexItems[Convert.ToInt32(row["Menu"])]).MenuItems.Add((MenuItem)brabevexItems[Convert.ToInt32(row["Code"])]);
				}
			}
			for (int i = rows.Length - 1; i >= 0; i--)
			{
				MenuItem item = (MenuItem)brabevexItems[Convert.ToInt32(rows[i]["Code"])];
				if (item.MenuItems.Count == 0 && Convert.ToString(rows[i]["ClassName"]).Length == 0 && item.Parent != null)
				{
					item.Parent.MenuItems.Remove(item);
				}
			}
			roots.Dispose();

			moduloAtual = botao;
			// The module open is the session's current system, which screens read (072/096/146 "BL", 133 "CV").
			Thread.Session.CustomValue["SistemaCorrente"] = botao.codigo;
			// Mono sizes the menu bar when the menu is set: an empty module has none.
			Thread.Presentation.GenMainForm.Menu = null;
			if (brabevexMainMenu.MenuItems.Count > 0)
			{
				Thread.Presentation.GenMainForm.Menu = brabevexMainMenu;
			}
			Thread.Presentation.MainForm.BrabevexPresentationImg.Invalidate();
		}

		private void Modulos_Paint(object sender, PaintEventArgs e)
		{
			using (Font font = new Font("Tahoma", 8.25F))
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				foreach (BotaoModulo botao in botoesModulos)
				{
					Rectangle area = new Rectangle(botao.x, botao.y, botao.largura, botao.altura);
					e.Graphics.FillRectangle(botao == moduloAtual ? Brushes.SteelBlue : Brushes.WhiteSmoke, area);
					e.Graphics.DrawRectangle(Pens.SteelBlue, area);
					e.Graphics.DrawString(botao.nome, font, botao == moduloAtual ? Brushes.White : Brushes.Black, area, format);
				}
			}
		}

		private void Modulos_MouseUp(object sender, MouseEventArgs e)
		{
			foreach (BotaoModulo botao in botoesModulos)
			{
				if (botao.ContemPonto(e.X, e.Y))
				{
					AbrirModulo(botao);
					break;
				}
			}
		}
	}
}
