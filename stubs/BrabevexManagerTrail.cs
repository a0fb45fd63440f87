// STAND-IN for the framework's Manager program (Brabevex.Manager): the "Caminho" item of a screen's title and description-line menus
// opens that program's trail screens (the changes made to a record, the runs of a report or action). The Manager keeps and shows those
// trails itself and is not part of this build; this window opens where they would, names what was asked and closes.
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;

namespace Brabevex.Manager.BForms
{
	/// <summary>A trail screen of the Manager: shows the filter it is opened with (the record or the screen) and that the trail is not kept here.</summary>
	public abstract class FrmBrabevexTrail : FrmBrabevexAction, IFrmBrabevex
	{
		private readonly Label lblTrilha = new Label { Location = new Point(20, 120), Size = new Size(760, 200) };

		protected FrmBrabevexTrail(object thread, string titulo) : base(thread)
		{
			Text = titulo;
			Controls.Add(lblTrilha);
		}

		public ResourceManager Resources
		{
			get { return null; }
		}

		public void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			string pedido = "";
			if (activationInfo.Filters != null)
			{
				BrabevexHashTable valores = Brabevex.Flow.BrabevexFilter.GetFieldsValues(activationInfo.Filters);
				foreach (object campo in valores.Keys)
					pedido += campo + " = " + valores[campo] + "\n";
			}
			lblTrilha.Text = pedido + "\nO caminho é mantido pelo programa Manager do Brabevex, que não faz parte desta instalação.";
			BrabevexCloseCtrl.Click += delegate { Close(); };
		}

		public void RefreshObjects()
		{
		}
	}

	/// <summary>Trail of a record (filters DbTbl and ObjPk, or ParentFrtId and ParentObjPk for a row of a grid).</summary>
	public class FrmBrabevexDbTrail : FrmBrabevexTrail
	{
		public FrmBrabevexDbTrail(object thread) : base(thread, "Caminho do registro") { }
	}

	/// <summary>Trail of a report or action screen (filter FrtId).</summary>
	public class FrmBrabevexPcTrail : FrmBrabevexTrail
	{
		public FrmBrabevexPcTrail(object thread) : base(thread, "Caminho do processo") { }
	}
}
