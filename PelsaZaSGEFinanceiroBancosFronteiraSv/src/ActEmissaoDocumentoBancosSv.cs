/*
 * Marks one bank document as issued. Process takes the Documento filter's id, and Emitir loads the
 * entity and refuses cancelled or already issued documents. It then writes the new situação
 * directly with an update by autoid and returns a one-row message table.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	/// <summary>
	/// Server side of ActEmissaoDocumentoBancos: the document typed becomes issued (situação "E", FrmDocumentoBancos' EMITIDO);
	/// a cancelled or already issued one is refused. Table "Resultado" (Mensagem).
	/// </summary>
	public class ActEmissaoDocumentoBancosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string EMITIDO = "E";

		public ActEmissaoDocumentoBancosSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			return Emitir(ParametroSv.Id(pars["Documento"]));
		}

		public DataSet Emitir(int idDocumento)
		{
			if (idDocumento <= 0)
				ParametroSv.Falhar(Thread, "Informe o documento.");
			DocumentoBancos documento = new DocumentoBancos(brabevexPb);
			documento.Load(idDocumento);
			// Situacao is compared with "C" as a literal, while the issued state uses the EMITIDO
			// constant.
			if (documento.Situacao == "C")
				ParametroSv.Falhar(Thread, "O documento " + documento.Numero + " está cancelado.");
			if (documento.Situacao == EMITIDO)
				ParametroSv.Falhar(Thread, "O documento " + documento.Numero + " já foi emitido.");
			// Only the situação column changes here, and the loaded entity is not saved; its
			// Numero is still used for the message.
			brabevexPb.ExecuteNonQuery("update documentosbancos set situacao = @p0 where autoid = @p1", EMITIDO, idDocumento);
			DataTable resultado = new DataTable("Resultado");
			resultado.Columns.Add("Mensagem", typeof(string));
			resultado.Rows.Add("Documento " + documento.Numero + " emitido.");
			DataSet set = new DataSet("Resultado");
			set.Tables.Add(resultado);
			return set;
		}
	}
}
