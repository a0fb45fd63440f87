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
	/// </summary>
	public class FrmGrupoRecebimentoSv : BrabevexDataEntrySv
	{
		public FrmGrupoRecebimentoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.GrupoRecebimento") { }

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

		/// <summary>QuantidadeParcelasRecebidas: the group's instalments whose receivable is settled or wholly received (BrabevexHashTable text).</summary>
		public string InformacaoRecebimentos(int idGrupoRecebimento)
		{
			DataTable contagem = brabevexPb.ExecuteQuery("select count(*) from parcelasgruposrecebimentos p join documentosreceber d on "
				+ "d.autoid = p.documentorecebercorrespondente where p.gruporecebimentoorigem = @p0 and (d.dataquitacao is not null or "
				+ "coalesce(d.totalprincipalrecebido, 0) >= coalesce(d.totalareceber, 0) + coalesce(d.totalareceberrenegociado, 0))", idGrupoRecebimento);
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
