using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>
	/// Server side of FrmGrupoRecebimento (the receivable group of a sale proposal): the generic form over GrupoRecebimento plus its
	/// operations: default charges of a new group (the company's ConfiguracaoCarteiraClientes), whether a series type is a single
	/// payment (Periodicidade 0), the months between its instalments, and how many instalments of a group are already received.
	/// Each group read carries its receipt status (StatusRecebimento: the StatusDocumentosReceber PD, RP or RC of its instalments).
	/// </summary>
	public class FrmGrupoRecebimentoSv : BrabevexDataEntrySv
	{
		public FrmGrupoRecebimentoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.GrupoRecebimento") { }

		private const string STATUS = "StatusRecebimento", TYPE_STATUS = TYPE_PREFIX + "PelsaZa.SGE.Entidade.StatusDocumentosReceber";

		public override void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			base.MountObjectTree(objTree, types, forms, links, ref customPar);
			DataTable grupos = objTree.Tables[brabevexTableName];
			if (grupos != null && !grupos.Columns.Contains(STATUS))
				grupos.Columns.Add(STATUS, typeof(object));
			types[TYPE_STATUS] = "";
			if (!objTree.Tables.Contains(TYPE_STATUS))
			{
				DataTable tipo = BrabevexType.Mount(TYPE_STATUS, "", true, "System.Object", 0, true, false);
				tipo.ExtendedProperties["PopulationType"] = POPULATION_TYPE;
				objTree.Tables.Add(tipo);
			}
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike,
			short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			DataTable grupos = objTree.Tables[brabevexTableName];
			if (grupos == null || !grupos.Columns.Contains(STATUS))
				return;
			foreach (DataRow row in grupos.Rows)
				if (row.RowState != DataRowState.Deleted && !row.IsNull(GrupoRecebimento.AutoId_Name))
				{
					StatusDocumentosReceber status = StatusRecebimento(Convert.ToInt32(row[GrupoRecebimento.AutoId_Name]));
					if (status == null)
						continue;
					InstallTypeObject(objTree.Tables[TYPE_STATUS], status, status.AutoId, false, false, customPar);
					bool inalterada = row.RowState == DataRowState.Unchanged;
					row[STATUS] = status.AutoId;
					if (inalterada)
						row.AcceptChanges();
				}
		}

		/// <summary>PD while no instalment of the group is received, RC when all are, RP in between (null when the code is not registered).</summary>
		public StatusDocumentosReceber StatusRecebimento(int idGrupoRecebimento)
		{
			DataRow contagem = brabevexPb.ExecuteQuery("select count(*), count(*) filter (where " + FrmRenegociacaoPropostaVendaSv.RECEBIDA
				+ ") from parcelasgruposrecebimentos p join documentosreceber d"
				+ " on d.autoid = p.documentorecebercorrespondente where p.gruporecebimentoorigem = @p0", idGrupoRecebimento).Rows[0];
			long total = Convert.ToInt64(contagem[0]), recebidas = Convert.ToInt64(contagem[1]);
			StatusDocumentosReceber status = new StatusDocumentosReceber(brabevexPb);
			status.Codigo = recebidas == 0 ? "PD" : recebidas < total ? "RP" : "RC";
			return status.Exists() ? status : null;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = parameters != null && parameters.Tables.Contains("BrabevexPar") && parameters.Tables["BrabevexPar"].Rows.Count > 0
				? BrabevexRemoteMethod.GetParameters(parameters, brabevexThread) : null;
			object valor;
			switch (methodName)
			{
				case "ObterParametrosConfiguracao2452": valor = ParametrosConfiguracao(); break;
				case "TipoSerieUnica2617": valor = Periodicidade(Id(pars, "idTipoSerie")) == 0; break;
				case "ObterFrequenciaParcelasEmMeses2484": valor = Periodicidade(Id(pars, "idTipoSerie")); break;
				case "ObterInformacaoRecebimentos2477": valor = InformacaoRecebimentos(Id(pars, "idGrupoRecebimento")); break;
				default: return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>The charges a new group starts with (field name = value, as a BrabevexHashTable text; empty without a configuration).</summary>
		public string ParametrosConfiguracao()
		{
			BrabevexHashTable valores = new BrabevexHashTable();
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa != null)
			{
				ConfiguracoesCarteirasClientes lista = new ConfiguracoesCarteirasClientes(brabevexPb);
				lista.FilterByEmpresaConfigurada(empresa);
				lista.LoadSet();
				foreach (ConfiguracaoCarteiraClientes configuracao in lista)
				{
					valores["DiasCarenciaJuros"] = configuracao.DiasCarenciaJuros;
					valores["DiasCarenciaMulta"] = configuracao.DiasCarenciaMulta;
					valores["PercentualJurosDiaAtraso"] = configuracao.PercentualJurosDia * 100m;
					valores["PercentualMultaAtraso"] = configuracao.PercentualMultaAtraso * 100m;
					break;
				}
			}
			return valores.ToString();
		}

		public int Periodicidade(int idTipoSerie)
		{
			if (idTipoSerie <= 0)
				return 0;
			TipoSerieRecebimento tipo = new TipoSerieRecebimento(brabevexPb);
			tipo.Load(idTipoSerie);
			return tipo.Periodicidade;
		}

		/// <summary>QuantidadeParcelasRecebidas: the group's instalments whose receivable is wholly received (BrabevexHashTable text).</summary>
		public string InformacaoRecebimentos(int idGrupoRecebimento)
		{
			DataTable contagem = brabevexPb.ExecuteQuery("select count(*) from parcelasgruposrecebimentos p join documentosreceber d on "
				+ "d.autoid = p.documentorecebercorrespondente where p.gruporecebimentoorigem = @p0 and "
				+ FrmRenegociacaoPropostaVendaSv.RECEBIDA, idGrupoRecebimento);
			BrabevexHashTable valores = new BrabevexHashTable();
			valores["QuantidadeParcelasRecebidas"] = Convert.ToInt32(contagem.Rows[0][0]);
			return valores.ToString();
		}

		private static int Id(DataRow pars, string nome)
		{
			return pars == null || !pars.Table.Columns.Contains(nome) || pars[nome] == DBNull.Value ? 0 : Convert.ToInt32(pars[nome]);
		}
	}
}
