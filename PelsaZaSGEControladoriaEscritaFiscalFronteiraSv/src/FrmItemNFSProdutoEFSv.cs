using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
using PelsaZa.SGE.Suprimentos.ControleMateriais.DefinicoesGn;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv
{
	/// <summary>Server side of FrmItemNFSProdutoEF: the generic entry over ItemNFSProdutoEF and the period check, material and operation-type defaults its handlers ask.</summary>
	public class FrmItemNFSProdutoEFSv : BrabevexDataEntrySv
	{
		public FrmItemNFSProdutoEFSv(BrabevexPersistenceBroker pb) : base(pb, typeof(ItemNFSProdutoEF).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = methodName == "VerificarPeriodoProcessado" || methodName == "ObterParametrosMaterial1549" || methodName == "ObterParametrosTipoOperacao1276"
				? BrabevexRemoteMethod.GetParameters(parameters, brabevexThread) : null;
			if (methodName == "VerificarPeriodoProcessado")
				return BrabevexRemoteMethod.MountReturnedSet(PeriodoProcessado(Convert.ToInt32(pars["idNota"])), brabevexThread);
			if (methodName == "ObterParametrosMaterial1549")
				return BrabevexRemoteMethod.MountReturnedSet(ObterParametrosMaterial(Convert.ToInt32(pars["idMaterial"])), brabevexThread);
			if (methodName == "ObterParametrosTipoOperacao1276")
				return BrabevexRemoteMethod.MountReturnedSet(ObterParametrosTipoOperacao(Convert.ToInt32(pars["idTipoOperacao"])), brabevexThread);
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>MaterialDataset XML: the material's abbreviation (the item's default description).</summary>
		public string ObterParametrosMaterial(int idMaterial)
		{
			Material material = new Material(brabevexPb);
			material.Load(idMaterial);
			MaterialDataset dados = new MaterialDataset();
			dados.Material.Rows.Add(material.Abreviatura);
			return UtilidadesGn.DataSetParaXML(dados);
		}

		/// <summary>TipoOperacaoDataset XML: the EKs of the operation type's A and B tax situations (no IPI situation is recorded on it).</summary>
		public string ObterParametrosTipoOperacao(int idTipoOperacao)
		{
			TipoOperacaoNF tipo = new TipoOperacaoNF(brabevexPb);
			tipo.Load(idTipoOperacao);
			TipoOperacaoDataset dados = new TipoOperacaoDataset();
			dados.TipoOperacao.Rows.Add(tipo.SituacaoTributariaA == null ? "" : tipo.SituacaoTributariaA.Codigo,
				tipo.SituacaoTributariaTabB == null ? "" : tipo.SituacaoTributariaTabB.Codigo, "");
			return UtilidadesGn.DataSetParaXML(dados);
		}

		/// <summary>True when the note's issue date falls in a processed fiscal period of its company.</summary>
		public bool PeriodoProcessado(int idNota)
		{
			NfsEF nota = new NfsEF(brabevexPb);
			nota.Load(idNota);
			PeriodosFiscais periodos = new PeriodosFiscais(brabevexPb);
			periodos.FilterByFiltroEmpresa(nota.FiltroEmpresa);
			periodos.FilterByProcessado(true);
			periodos.FilterByDataInicio("<=", nota.DataEmissao);
			periodos.FilterByDataFim(">=", nota.DataEmissao);
			periodos.LoadSet();
			return periodos.HasObjects;
		}
	}
}
