/*
 * Client report screen with one persons field, prefilled from the calling screen. Prepare reads
 * the caller's activation value, puts the ids into the field and shows the names in a label below
 * it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Relatorio
{
	/// <summary>
	/// Powers of attorney of the payees (frm:3449, FrmDocumentoBancos' "Verificar Procurações", which leaves the persons of its
	/// payments' commitments, id = name, in its activation's "PessoasCompromissos"); computed by RptListagemProcuracoesSv.
	/// </summary>
	public class RptListagemProcuracoes : RptBancos
	{
		public const string PESSOAS = "PessoasCompromissos";
		private BrabevexText componPessoas;

		public RptListagemProcuracoes(BrabevexThreadContext thread) : base(thread, "3449", "Verificar Procurações") { }

		protected override void Campos()
		{
			componPessoas = TelaBancos.Campo<BrabevexText>(componBrabevexFrm, cpoBrabevexRoot, "Pessoas", "Pessoas (códigos)", true, "BrabevexString", "v,500", 500);
		}

		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			Hashtable chamador = container == null ? null : container.ActivationInfo.CustomValue as Hashtable;
			// When opened without a caller, with a value that is not a Hashtable, or with no
			// persons, the field is left for typing.
			if (chamador == null || Convert.ToString(chamador[PESSOAS]).Length == 0)
				return;
			BrabevexHashTable pessoas = new BrabevexHashTable();
			pessoas.LoadString(Convert.ToString(chamador[PESSOAS]));
			string ids = "", nomes = "";
			// Ids and names are appended in the same pass, so the nth id and the nth name belong
			// to the same person.
			foreach (DictionaryEntry pessoa in pessoas) {
				ids += (ids.Length > 0 ? "," : "") + pessoa.Key;
				nomes += (nomes.Length > 0 ? "; " : "") + pessoa.Value;
			}
			componPessoas.Validate(ids);
			Label lista = new Label();
			lista.Name = "lblPessoasNomes";
			lista.Text = nomes;
			// The label is placed at the vertical offset kept in the root panel's Tag and sized
			// 760 by 60 pixels.
			lista.SetBounds(10, (int)cpoBrabevexRoot.Tag, 760, 60);
			cpoBrabevexRoot.Controls.Add(lista);
		}
	}
}
