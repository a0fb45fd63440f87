using System;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using Brabevex.Event;

namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Classe contendo recursos que serão utilizadas por indexadores usado pelas entidades que permitem a criação da apuração de resultado de acordo com crirérios específicos. 
	/// </summary>
	public class ControleIApuracaoCl
	{

		#region Constantes

		private const string PACOTE_ERROS = "c-SgeCl";

		// Mensagens de Critica (pacote Erros)
		private const int LANCAMENTO_BLOQUEADO = 1;
		private const int TOTAIS_INVALIDOS = 2;

		#endregion

		#region Construtores

		public ControleIApuracaoCl() {}

		#endregion

		#region Metodos Públicos

		/// <summary>
		/// The text after the first '$' is taken. With no '$', IndexOf returns -1, so the whole
		/// string is used. An empty remainder counts as zero.
		/// </summary>
		private decimal convertCurrencyToDecimal(string currency) 
		{
			string soNumeros = currency.Substring(currency.IndexOf('$')+1);
			if(soNumeros == "") return 0;

			return Convert.ToDecimal(soNumeros);
		}

		/// <summary>
		/// Recupera o total lançado na grid de apuração
		/// </summary>
		/// <param name="grid">Grid em questão</param>
		/// <returns>Valor lançado em decimal</returns>
		public decimal totalLancadoGridApuracao(BrabevexGrid grid)
		{
			decimal valorALancar = 0;
			bool atualizar = true;
			// The grid is refilled before summing so that the total reflects current data rather
			// than a stale view.
			grid.FillHandler(true, ref atualizar);
			if(grid.Objects.Count > 0)
			{
				foreach(BrabevexDataObject data in grid.Objects)
				{
					// Rows marked for deletion are not part of the posted total.
					if(!data.Event.Equals(TELOSOBJECT_EVENT_TYPE.DELETE))
						valorALancar += Convert.ToDecimal(grid.GetColumnValue("Valor", data));
				}
			}
			return valorALancar;
		}

		/// <summary>
		/// Atualiza os totais de apuração de acordo com a grid passada. Ambos formatados em N
		/// </summary>
		public void AtualizarTotais(BrabevexGrid grid, decimal totalDocumento, Label lblValorTotal, Label lblPendente, Label lblLancado)
		{
			decimal lancado = 0, pendente = 0;
			lblValorTotal.Text = decimal.Round(totalDocumento, 2).ToString("N");
			lancado += totalLancadoGridApuracao(grid);
			lblLancado.Text = lancado.ToString("N");
			// The pending amount is computed from the label text, which was already rounded to 2
			// places. For example, 100.005 shows 100.01, and the lancado amount is taken away from
			// that.
			pendente = (Convert.ToDecimal(lblValorTotal.Text)-lancado);
			lblPendente.Text = pendente.ToString("N");
			lblPendente.ForeColor = pendente != 0 ? Color.Red : Color.Blue;
		}

		public void barrarLancamento(DateTime dtBloqueio, DateTime dtLancamento, BrabevexThreadContext thread)
		{
			// MinValue means no lock date. A document dated on or before the lock date is
			// rejected.
			if (dtBloqueio != DateTime.MinValue  && dtBloqueio >= dtLancamento) 
			{
				thread.Exception.Raise(PACOTE_ERROS, LANCAMENTO_BLOQUEADO, "Data de emissão do documento é menor que a data de bloqueio da apuração. Verifique com o responsável pela apuração um possível desbloqueio para que seja feito este lançamento."); 
				throw new System.Exception(thread.Exception.FullDescription); 
			}
		}

		/// <summary>
		/// Cierra os dialogos de apuração de resultado caso existam
		/// </summary>
		public void CancelarLancamentos(BrabevexGrid componDg)
		{
			if(componDg.GridControl.Items.Count > 0)
			{
				// Undo runs once per object from the last one so that pending edits are reverted
				// before any deletions happen.
				BrabevexEntryForm formLctos = componDg.GetExpandEntryForm().FormCompon;
				int qtdeObjetos = formLctos.Objects.Count;
				formLctos.MoveLastHandler(null, null);
				// Desfazer as alterações nos lançamentos contábeis
				for(int i=0; i<qtdeObjetos; i++)
				{
					if(PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(formLctos))
						formLctos.UndoHandler(null, null);
					else if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(formLctos)) 
						formLctos.UndoHandler(null, null);
					formLctos.MoveLastHandler(null, null);
				}
				// The count is read again because undoing a new record can remove it from the
				// list.
				qtdeObjetos = formLctos.Objects.Count;
				formLctos.MoveLastHandler(null, null);
				// Remove os inseridos e voltar para o ponto original dos objetos já gravados
				for(int i=0; i<qtdeObjetos; i++)
				{
					// Rows are deleted walking backward from the last one. Rows already in delete
					// mode are skipped so they are not deleted twice.
					if(!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoDelecao(formLctos))
						formLctos.DeleteHandler(null, null);
					formLctos.MovePreviousHandler(null, null);
				}
				formLctos.CloseHandler(null, null);
				bool atualizar = false;
				componDg.FillHandler(true, ref atualizar);
			}
		}

		/// <summary>
		/// Adiciona o hist. padronizado na hash recebida da origem, substituindo um hist. padronizado anterior
		/// </summary>
		public void adicionarHistorico(BrabevexHashTable hash, string historico)
		{
			if(hash.Contains("HistoricoPadronizado"))
				hash.Remove("HistoricoPadronizado");
			// Any previous standardized history entry is removed first, so at most one stays in
			// the hash.
			hash.Add(historico);
		}

		/// <summary>
		/// Verifica se o que foi lançado corresponde ao valor calculado no lanç. contábil.
		/// </summary>
		public void verificarTotalLancado(BrabevexThreadContext thread, decimal valorALancar, decimal lancadoApuracao)
		{
			// Only the expected value is rounded to cents. The launched value must already be
			// exact to 2 places, or it fails.
			decimal valor = Decimal.Round(valorALancar, 2);
			if (lancadoApuracao != valor) 
			{
				thread.Exception.Raise(PACOTE_ERROS, TOTAIS_INVALIDOS, "Verifique o total lançado na aba de Apuração de Resultados"); 
				throw new System.Exception(thread.Exception.FullDescription); 
			}
		}
		#endregion	  
	}
}
