/*
 * Copies a charcoal ticket, found by company and number, into the session's current company.
 * Process reads the three screen fields, turns each into an int with Id, and hands them to
 * Importar. Importar validates them, finds the ticket in the source company, checks that the
 * number is free in the current one and saves a property-by-property copy. Refusals are thrown as
 * ArgumentException or InvalidOperationException; Process passes their message through the
 * boundary and rethrows. On success the message goes back as a one-row table.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of ActImportarTicket: copies the charcoal ticket of that number from the company typed on the screen into
	/// the current company, bound for the lot typed. Answer: table "Retorno" (column Retorno) with the message shown.
	/// </summary>
	public class ActImportarTicketSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public ActImportarTicketSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			string retorno;
			try
			{
				// A missing or non-numeric field reaches Importar as 0, which its first check
				// refuses.
				retorno = Importar(Id(pars["EmpresaImportacaoTicket"]), Id(pars["NumeroTicket"]), Id(pars["LoteDestino"]));
			}
			catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException)
			{
				// a refusal the user reads (else the boundary reports an unexpected failure)
				brabevexPb.Thread.Exception.Raise("BrabevexSv", 60, ex.Message);
				throw;
			}
			DataTable tabela = new DataTable("Retorno");
			tabela.Columns.Add("Retorno", typeof(string));
			tabela.Rows.Add(retorno);
			DataSet resultado = new DataSet("Resultado");
			resultado.Tables.Add(tabela);
			return resultado;
		}

		public string Importar(int idEmpresa, int numero, int idLote)
		{
			if (idEmpresa <= 0 || numero <= 0 || idLote <= 0)
				throw new ArgumentException("Informe a empresa, o número do ticket e o lote destino.");
			Empresa corrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (corrente == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			// Importing from the current company into itself is refused before any query runs.
			if (corrente.AutoId == idEmpresa)
				throw new ArgumentException("O ticket já é da empresa corrente.");
			Tickets origem = new Tickets(brabevexPb);
			origem.FilterByEmpresaTicket(idEmpresa);
			origem.FilterByNumero(numero);
			origem.LoadSet();
			if (!origem.HasObjects)
				throw new ArgumentException(string.Format("Ticket {0} não encontrado na empresa informada.", numero));
			// The same number already present in the current company is refused, so repeating an
			// import fails here instead of saving a second copy.
			Tickets existentes = new Tickets(brabevexPb);
			existentes.FilterByEmpresaTicket(corrente.AutoId);
			existentes.FilterByNumero(numero);
			existentes.LoadSet();
			if (existentes.HasObjects)
				throw new ArgumentException(string.Format("O ticket {0} já existe na empresa corrente.", numero));

			Ticket fonte = origem.CurrentObject;
			Ticket copia = new Ticket(brabevexPb);
			copia.CreateNew();
			// Each public constant declared on Ticket itself whose name ends in _Name holds a
			// property name, and the loop copies that property's value from the source. A property
			// that gets such a constant is therefore copied without changing this loop.
			foreach (FieldInfo campo in typeof(Ticket).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
				if (campo.IsLiteral && campo.Name.EndsWith("_Name"))
					copia.SetSProperty((string)campo.GetValue(null), fonte.GetSProperty((string)campo.GetValue(null)));
			// The company and lot taken from the source are replaced, and both note links are
			// cleared, so the copy starts with no entry note and no complementary price note.
			copia.SetSProperty(Ticket.EmpresaTicket_Name, corrente.AutoId);
			copia.SetSProperty(Ticket.LoteDestino_Name, idLote);
			copia.SetSProperty(Ticket.NFEGerada_Name, null);
			copia.SetSProperty(Ticket.NFEComplementarPreco_Name, null);
			copia.Update(true);
			return string.Format("Ticket {0} importado para a empresa {1}.", numero, corrente.Codigo);
		}

		private static int Id(object valor)
		{
			int id;
			// Null, or any text that is not an integer, yields 0.
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}
	}
}
