/*
 * Serves ActGerenciarPendencias. ProcessOperation unpacks three remote calls, Pesquisar builds one
 * query over funnels from the filters, and Processar switches a funnel's hold fields and saves it.
 * Typed values reach the query only as @pN parameters collected by Parametro, while the hold flag
 * picks fixed SQL fragments. Recusar raises a numbered message and throws, so a refused Processar
 * never reaches Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of ActGerenciarPendencias: lists funnels on hold (or not) by the filters typed, puts a funnel on hold
	/// (keeping its phase, date and note) or takes it off hold.
	/// </summary>
	public class ActGerenciarPendenciasSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActGerenciarPendenciasSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars;
			// Method names not matched here fall through to the base class.
			switch (methodName)
			{
				case "ObterDataPendencia3555":
					pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
					FunilVendaEmpreendimento funil = new FunilVendaEmpreendimento(brabevexPb);
					funil.Load(Convert.ToInt32(pars["idFunil"]));
					return BrabevexRemoteMethod.MountReturnedSet(funil.DataPendencia, brabevexThread);
				case "Pesquisar3556":
					pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
					DataSet resultado = Pesquisar(UtilidadesGn.Desserializar(Convert.ToString(pars["filtrosSerializados"])));
					// An empty result is sent as an empty string instead of XML.
					return BrabevexRemoteMethod.MountReturnedSet(resultado.Tables[0].Rows.Count == 0 ? "" : UtilidadesGn.DataSetParaXML(resultado), brabevexThread);
				case "Processar3557":
					pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
					BrabevexHashTable dados = UtilidadesGn.Desserializar(Convert.ToString(pars["dadosSerializados"]));
					// The serialised table must carry AutoId, JaPendentes and RelatoPendencia.
					Processar(Convert.ToInt32(dados["AutoId"]), Convert.ToBoolean(dados["JaPendentes"]), Convert.ToString(dados["RelatoPendencia"]));
					return BrabevexRemoteMethod.MountReturnedSet("", brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>The action run on the filters typed: the funnels they select (as Pesquisar).</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return Pesquisar(BrabevexFilter.GetFieldsValues(filterSet));
		}

		/// <summary>Funnels on hold (Pendencia) or not, by name and CPF (the funnel's own or a co-applicant's); those on hold also by the phase before the hold, hold period and note (the screen's hold filters).</summary>
		public DataSet Pesquisar(System.Collections.IDictionary filtros)
		{
			bool pendentes = UtilidadesGn.LerBoolean(filtros, "Pendencia");
			List<object> valores = new List<object>();
			// Nome takes the prospect's name, then the funnel's, then the alphabetically first
			// co-applicant's; nullif makes an empty name fall through. The unit is the proposal's
			// sold unit when there is one. The phase joined is the one before the hold for funnels
			// on hold and the current phase otherwise, and a null pendente counts as not on hold.
			string sql = "select f.autoid as \"AutoId\", coalesce(nullif(p.nome, ''), nullif(f.nome, ''), (select min(pe.nome) from proponentesfunisvendas pf join pessoas pe on pe.autoid = pf.pessoaproponente " +
				"where pf.funilvendaproponente = f.autoid)) as \"Nome\", u.identificacao as \"Unidade\", q.codigo as \"Bloco\", e.nome as \"Empreendimento\", " +
				"fa.descricao as \"Fase Anterior Pendência\", f.datapendencia as \"Data Pendência\", f.relatopendencia as \"Relato\" " +
				"from funisvendasempreendimentos f left join prospeccoes p on p.autoid = f.prospeccaofunil left join propostasvendasunidades pv on pv.autoid = f.proposta " +
				"left join unidadesempreendimento u on u.autoid = coalesce(pv.unidadevendida, f.unidade) left join gruposunidadesempreendimento q on q.autoid = u.quadra left join empreendimentos e on e.autoid = f.empreendimento " +
				"left join fasesfunisvendas fa on fa.autoid = " + (pendentes ? "f.faseanteriorpendencia" : "f.faseatualfunil") +
				" where coalesce(f.pendente, false) = " + (pendentes ? "true" : "false");
			int fase = UtilidadesGn.LerInt(filtros, "FaseAnterior");
			// The phase filter applies only to funnels on hold and only for ids above zero.
			if (pendentes && fase > 0)
				sql += " and fa.autoid = " + Parametro(valores, fase);
			string nome = UtilidadesGn.LerString(filtros, "Nome").Trim();
			if (nome.Length > 0)
				sql += " and (p.nome ilike " + Parametro(valores, "%" + nome + "%") + " or f.nome ilike @p" + (valores.Count - 1) + " or exists (select 1 from proponentesfunisvendas pf join pessoas pe on pe.autoid = pf.pessoaproponente " +
					"where pf.funilvendaproponente = f.autoid and pe.nome ilike @p" + (valores.Count - 1) + "))";
			string cpf = UtilidadesGn.LerString(filtros, "CPF").Trim();
			if (cpf.Length > 0)
				sql += " and (regexp_replace(f.cnp, '[^0-9]', '', 'g') = " + Parametro(valores, System.Text.RegularExpressions.Regex.Replace(cpf, "[^0-9]", "")) +
					" or exists (select 1 from proponentesfunisvendas pf join pessoas pe on pe.autoid = pf.pessoaproponente where pf.funilvendaproponente = f.autoid " +
					"and regexp_replace(pe.cnp, '[^0-9]', '', 'g') = @p" + (valores.Count - 1) + "))";
			if (pendentes)
			{
				object inicio = filtros["DataInicialPendencia"], fim = filtros["DataFinalPendencia"];
				// A missing or empty date sets no bound. The end date becomes less than the next
				// day, so the whole last day counts whatever time is stored.
				if (Data(inicio) != DateTime.MinValue)
					sql += " and f.datapendencia >= " + Parametro(valores, Data(inicio));
				if (Data(fim) != DateTime.MinValue)
					sql += " and f.datapendencia < " + Parametro(valores, Data(fim).AddDays(1));
				string relato = UtilidadesGn.LerString(filtros, "Relato").Trim();
				if (relato.Length > 0)
					sql += " and f.relatopendencia ilike " + Parametro(valores, "%" + relato + "%");
			}
			// Sorted by Nome, then AutoId.
			DataTable tabela = brabevexPb.ExecuteQuery(sql + " order by 2, 1", valores.ToArray());
			tabela.TableName = "Funis";
			DataSet retorno = new DataSet("Funis");
			retorno.Tables.Add(tabela);
			return retorno;
		}

		/// <summary>Puts the funnel on hold (note required; refused when already on hold) or takes it off hold (refused when not on hold).</summary>
		public void Processar(int idFunil, bool jaPendente, string relato)
		{
			FunilVendaEmpreendimento funil = new FunilVendaEmpreendimento(brabevexPb);
			funil.Load(idFunil);
			// The caller's view must match the stored flag: message 6 when the caller believes the
			// funnel is on hold and it is not, 7 the other way round.
			if (funil.Pendente != jaPendente)
				Recusar(jaPendente ? 6 : 7);
			funil.Edit();
			if (jaPendente)
			{
				funil.Pendente = false;
				funil.FaseAnteriorPendencia = null;
				funil.DataPendencia = DateTime.MinValue;
				funil.RelatoPendencia = "";
			}
			else
			{
				// Checked after Edit, but Recusar throws before Update, so nothing is saved
				// without a note.
				if (relato == null || relato.Trim().Length == 0)
					Recusar(5);
				funil.Pendente = true;
				// The current phase is copied aside and left as it is; taking the hold off clears
				// the copy without restoring any phase.
				funil.FaseAnteriorPendencia = funil.FaseAtualFunil;
				funil.DataPendencia = DateTime.Today;
				funil.RelatoPendencia = relato.Trim();
			}
			funil.Update();
		}

		private void Recusar(int numero)
		{
			brabevexThread.Exception.Raise("c-FunilVendasSv", numero);
			// Throwing stops the caller here, carrying the raised message's full description.
			throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
		}

		private static string Parametro(List<object> valores, object valor)
		{
			valores.Add(valor);
			// Index of the value just added: the first call returns @p0.
			return "@p" + (valores.Count - 1);
		}

		private static DateTime Data(object valor)
		{
			// Null, DBNull or empty text gives DateTime.MinValue, which Pesquisar reads as no
			// filter; any other value keeps only its date.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
