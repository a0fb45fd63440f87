using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.FronteiraSv
{
	/// <summary>
	/// Server side of FrmContrato: the contract entity's form, its adjustments, taxes, fees, equipment, responsible people and
	/// termination terms as child collections, and the screen's checks of the contract's result center.
	/// </summary>
	public class FrmContratoSv : BrabevexDataEntrySv
	{
		public FrmContratoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contrato")
		{
			AddChildCollection("AjusteDoContrato", typeof(AjusteContratual), AjusteContratual.Contrato_Name);
			AddChildCollection("ImpostoNoContrato", typeof(AliquotaContrato), AliquotaContrato.Contrato_Name);
			AddChildCollection("TaxaContrato", typeof(TaxaContrato), TaxaContrato.Contrato_Name);
			AddChildCollection("ContratoEquipamento", typeof(LocalizacaoEquipamento), LocalizacaoEquipamento.Contrato_Name);
			AddChildCollection("ContratoResponsavel", typeof(ResponsavelContrato), ResponsavelContrato.Contrato_Name);
			AddChildCollection("ContratoNaRecisao", typeof(TermoRecisao), TermoRecisao.Contrato_Name);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "VerificarCentroDetalhe781":
					return Retorno(VerificarCentroDetalhe(Convert.ToInt32(Parametro(parameters, "centroresultado"))));
				case "VerificarContratoVersusCompromissos1872":
					return Retorno(VerificarContratoVersusCompromissos(Convert.ToInt32(Parametro(parameters, "idContrato")),
						Convert.ToInt32(Parametro(parameters, "idCentroResultado"))));
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		private object Parametro(DataSet parameters, string nome)
		{
			return BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)[nome];
		}

		private DataSet Retorno(bool valor)
		{
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		private long Contar(string sql, params object[] valores)
		{
			return Convert.ToInt64(brabevexPb.ExecuteQuery(sql, valores).Rows[0][0]);
		}

		/// <summary>A contract takes only a detail result center: one that exists and is no other center's parent.</summary>
		public bool VerificarCentroDetalhe(int idCentroResultado)
		{
			return Contar("select count(*) from centrosresultados where autoid = @p0", idCentroResultado) > 0
				&& Contar("select count(*) from centrosresultados where centropai = @p0", idCentroResultado) == 0;
		}

		/// <summary>
		/// Whether the contract may take the result center: payables reach a contract through its result center (their
		/// pre-entries' apportionment center), so once some payable was apportioned to the contract's center it can't change.
		/// </summary>
		public bool VerificarContratoVersusCompromissos(int idContrato, int idCentroResultado)
		{
			DataTable atual = brabevexPb.ExecuteQuery("select centroresultadocontrato from contratos where autoid = @p0", idContrato);
			if (atual.Rows.Count == 0 || atual.Rows[0][0] == DBNull.Value || Convert.ToInt32(atual.Rows[0][0]) == idCentroResultado)
				return true;
			return Contar("select count(*) from prelancscpapuracao where centroapuracao = @p0", Convert.ToInt32(atual.Rows[0][0])) == 0;
		}
	}
}
