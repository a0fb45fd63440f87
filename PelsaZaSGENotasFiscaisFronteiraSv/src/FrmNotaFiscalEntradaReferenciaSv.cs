/*
 * Serves the form for entry invoice references and one remote operation,
 * ObterParametrosNotaFiscalReferencia1805. That operation takes idNotaFiscalReferencia and returns
 * the referenced entry invoice copied into a one-row NotaFiscalEntradaDataset and serialized as
 * XML. An id with no invoice raises the error on the thread and throws.
 */
using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of FrmNotaFiscalEntradaReferencia: the reference's entity form and the referenced entry invoice's data
	/// (status, supplier, observation, carrier and plate) as NotaFiscalEntradaDataset XML.
	/// </summary>
	public class FrmNotaFiscalEntradaReferenciaSv : BrabevexDataEntrySv
	{
		public FrmNotaFiscalEntradaReferenciaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalEntradaReferencia).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Only this exact operation name is handled here, and every other name goes to the
			// base class.
			if (methodName != "ObterParametrosNotaFiscalReferencia1805")
				return base.ProcessOperation(methodName, parameters);
			int idNota = Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idNotaFiscalReferencia"]);
			return BrabevexRemoteMethod.MountReturnedSet(ObterParametrosNotaFiscalReferencia(idNota), brabevexThread);
		}

		/// <summary>The entry invoice as NotaFiscalEntradaDataset XML (one row); raises and throws when it does not exist.</summary>
		public string ObterParametrosNotaFiscalReferencia(int idNota)
		{
			NotaFiscalEntrada nota = new NotaFiscalEntrada(brabevexPb);
			// Exists checks the invoice by the id set here.
			nota.AutoId = idNota;
			if (!nota.Exists())
			{
				brabevexThread.Exception.Raise("OfficeManager", 1, "Nota fiscal de entrada " + idNota + " não encontrada.");
				// The error is raised on the thread first so that the framework has the message,
				// then thrown to abort the call.
				throw new Exception(brabevexThread.Exception.FullDescription);
			}
			NotaFiscalEntradaDataset ds = new NotaFiscalEntradaDataset();
			NotaFiscalEntradaDataset.NotaFiscalEntradaRow row = ds.NotaFiscalEntrada.NewNotaFiscalEntradaRow();
			row.AutoId = nota.AutoId;
			row.Numero = nota.Numero;
			row.DataEmissao = nota.DataEmissao;
			row.ValorTotal = nota.ValorTotal;
			row.StatusNota = nota.StatusNota;
			row.Observacao = nota.Observacao;
			row.VeiculoPlaca = nota.PlacaTransportador;
			row.VeiculoPlacaUF = nota.UFPlacaTransportador;
			row.TransportadorNome = nota.TransportadorNome;
			// Reference fields are checked for null, so an invoice without a company, supplier or
			// carrier still yields a row with those columns left unset.
			if (nota.EmpresaNota != null)
				row.Empresa = nota.EmpresaNota.Codigo;
			if (nota.Fornecedor != null)
			{
				row.FornecedorAutoId = nota.Fornecedor.AutoId;
				// A supplier with no person gets an empty name instead of null.
				row.FornecedorNome = nota.Fornecedor.PessoaCredor != null ? nota.Fornecedor.PessoaCredor.Nome : "";
			}
			if (nota.TransportadorNota != null)
				row.TransportadorEKey = Convert.ToString(nota.TransportadorNota.Codigo);
			ds.NotaFiscalEntrada.AddNotaFiscalEntradaRow(row);
			return UtilidadesGn.DataSetParaXML(ds);
		}
	}
}
