using Brabevex.Collections;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>Tipos de operação das notas fiscais: o que a tela de nota sugere a partir do tipo escolhido e os CFOps que ele admite.</summary>
	public class ControleTipoOperacao : BrabevexControlSv
	{
		public ControleTipoOperacao(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>The operation type's data under the keys the invoice screens read (S/N flags, rates, default model,
		/// series, fiscal situation, note, default CFOp codes within/outside the state/abroad); null when it does not exist.</summary>
		public BrabevexHashTable MontarOpcoesTipoOperacao(int idTipoOperacao)
		{
			TipoOperacaoNF tipo = Carregar(idTipoOperacao);
			if (tipo == null)
				return null;
			BrabevexHashTable t = new BrabevexHashTable();
			t.Add("Codigo", tipo.Codigo);
			t.Add("Descricao", tipo.Descricao);
			t.Add("CaracterizaVenda", tipo.CaracterizaVenda);
			t.Add("Devolucao", tipo.Devolucao);
			t.Add("AlteraEstoque", tipo.AlteraEstoque);
			t.Add("Transferencia", tipo.Trasnferencia);
			t.Add("DestacaICMS", tipo.DestacaICMS);
			t.Add("DestacaIPI", tipo.DestacaIPI);
			t.Add("FinalidadeEmissao", tipo.FinalidadeEmissao);
			t.Add("AliquotaPIS", tipo.AliquotaPIS);
			t.Add("AliquotaCOFINS", tipo.AliquotaCOFINS);
			t.Add("Observacao", tipo.ObservacaoNF);
			t.Add("ModeloDocumento", tipo.TipoDocumentoEF == null ? "" : tipo.TipoDocumentoEF.EKey);
			t.Add("SeriePadrao", tipo.SeriePadrao == null ? "" : tipo.SeriePadrao.EKey);
			t.Add("SituacaoFiscalPadrao", tipo.SituacaoFiscalPadrao);
			t.Add("NotaFiscalComplementar", tipo.NotaFiscalComplementar == "S" ? "S" : "N");
			t.Add("SimplesRemessaRetorno", tipo.SimplesRemessaRetorno == "S" ? "S" : "N");
			t.Add("SituacaoTributariaA", tipo.SituacaoTributariaA == null ? "" : tipo.SituacaoTributariaA.EKey);
			t.Add("SituacaoTributariaB", tipo.SituacaoTributariaTabB == null ? "" : tipo.SituacaoTributariaTabB.EKey);
			t.Add("SituacaoTributariaPIS", tipo.SituacaoTributariaPIS == null ? "" : tipo.SituacaoTributariaPIS.EKey);
			t.Add("SituacaoTributariaCOFINS", tipo.SituacaoTributariaCOFINS == null ? "" : tipo.SituacaoTributariaCOFINS.EKey);
			t.Add("SituacaoTributariaIPI", tipo.SituacaoTributariaIPI == null ? "" : tipo.SituacaoTributariaIPI.EKey);
			t.Add("EnquadramentoLegalIPI", tipo.EnquadramentoLegalIPI == null ? "" : tipo.EnquadramentoLegalIPI.EKey);
			string dentro = "", fora = "", exterior = "";
			foreach (CFOPossivel possivel in tipo.TipoOperacaoDoCFOPossivel)
			{
				if (possivel.CFOPRelacao == null)
					continue;
				if (possivel.PadraoDentroEstado)
					dentro = possivel.CFOPRelacao.Codigo;
				if (possivel.PadraoForaEstado)
					fora = possivel.CFOPRelacao.Codigo;
				if (possivel.PadraoExterior)
					exterior = possivel.CFOPRelacao.Codigo;
			}
			t.Add("CFOPPadraoDentroEstado", dentro);
			t.Add("CFOPPadraoForaEstado", fora);
			t.Add("CFOPPadraoExterior", exterior);
			return t;
		}

		/// <summary>The CFOps the operation type admits: CFOp key -> serialized table (Codigo, Descricao); null when the type does not exist.</summary>
		public BrabevexHashTable MontarCFOsPossiveisTipoOperacao(int idTipoOperacao)
		{
			TipoOperacaoNF tipo = Carregar(idTipoOperacao);
			if (tipo == null)
				return null;
			BrabevexHashTable cfops = new BrabevexHashTable();
			foreach (CFOPossivel possivel in tipo.TipoOperacaoDoCFOPossivel)
			{
				if (possivel.CFOPRelacao == null || cfops.ContainsKey(possivel.CFOPRelacao.EKey))
					continue;
				BrabevexHashTable cfop = new BrabevexHashTable();
				cfop.Add("Codigo", possivel.CFOPRelacao.Codigo);
				cfop.Add("Descricao", possivel.CFOPRelacao.Descricao);
				cfops.Add(possivel.CFOPRelacao.EKey, UtilidadesGn.Serializar(cfop));
			}
			return cfops;
		}

		private TipoOperacaoNF Carregar(int idTipoOperacao)
		{
			TipoOperacaoNF tipo = new TipoOperacaoNF(brabevexPb);
			if (idTipoOperacao <= 0 || !tipo.Exists(idTipoOperacao))
				return null;
			tipo.Load(idTipoOperacao);
			return tipo;
		}
	}
}
