using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	/// <summary>
	/// Server side of FrmDocumentoBancosEdicao: the bank document with its grids as child collections (advances returned to clients
	/// and creditors, payments, result pre-entries of both sides, reversed payments). Operations: whether the banks-to-results
	/// interface is active, and the document type's information (GeraApuracao) as a BrabevexHashTable text.
	/// </summary>
	public class FrmDocumentoBancosEdicaoSv : BrabevexDataEntrySv
	{
		public FrmDocumentoBancosEdicaoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.DocumentoBancos")
		{
			AddChildCollection("AdiantamentosDevolvidosCliente", typeof(DocumentoReceberDocumentoBancos), DocumentoReceberDocumentoBancos.Documento_Name);
			AddChildCollection("AdiantamentosDevolvidosCredor", typeof(CompromissoDocumentoBancos), CompromissoDocumentoBancos.Documento_Name);
			AddChildCollection("ListaPagamentos", typeof(Pagamento), Pagamento.DocumentoBC_Name);
			AddChildCollection("ListaPagamentos", "ListaCDComplementares", typeof(CDComplementar), CDComplementar.PagamentoLancamento_Name);
			AddChildCollection("ListaLancamentosBCApuracao", typeof(PreLancBCApuracao), PreLancBCApuracao.DocumentoApuracao_Name);
			AddChildCollection("PagamentosEstornados", typeof(EstornoPagamento), EstornoPagamento.DocumentoEstorno_Name);
		}

		/// <summary>The payments' grid carries the commitment amounts FrmPagamentoBC (its expand form) shows.</summary>
		public override void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			base.MountObjectTree(objTree, types, forms, links, ref customPar);
			FrmPagamentoBCSv.AcrescentarColunas(objTree.Tables[typeof(Pagamento).Name]);
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike,
			short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			FrmPagamentoBCSv.PreencherValores(brabevexPb, objTree.Tables[typeof(Pagamento).Name]);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "InterfaceApuracaoAtiva2882":
					return BrabevexRemoteMethod.MountReturnedSet(InterfaceApuracaoAtiva(), brabevexThread);
				case "ObterInformacaoTipoDocumento2905":
					int idTipo = Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idTipo"]);
					return BrabevexRemoteMethod.MountReturnedSet(ObterInformacaoTipoDocumento(idTipo), brabevexThread);
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		/// <summary>Results (AR) interface with banks (BC) active; false when a module is not registered.</summary>
		public bool InterfaceApuracaoAtiva()
		{
			Sistema bc = new Sistema(brabevexPb);
			bc.Codigo = "BC";
			Sistema ar = new Sistema(brabevexPb);
			ar.Codigo = "AR";
			if (!bc.Exists() || !ar.Exists())
				return false;
			return new ControleSistema(brabevexPb).InterfaceEstaAtiva("AR", "BC");
		}

		/// <summary>The type's Documento, Movimento and GeraApuracao, as BrabevexHashTable.ToString writes them.</summary>
		public string ObterInformacaoTipoDocumento(int idTipo)
		{
			TipoDocumentoBancario tipo = new TipoDocumentoBancario(brabevexPb);
			tipo.Load(idTipo);
			BrabevexHashTable informacao = new BrabevexHashTable();
			informacao["Documento"] = tipo.Documento;
			informacao["Movimento"] = tipo.Movimento;
			informacao["GeraApuracao"] = tipo.GeraApuracao;
			return informacao.ToString();
		}
	}
}
