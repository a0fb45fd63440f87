using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.DefinicoesGn;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleSv
{
	/// <summary>
	/// Server rules of a charcoal ticket: loading it, releasing its alarm by a person in charge who signs with the login's password,
	/// whether it may still be edited (not invoiced, situation Z) and whether its invoices and bulletins may be issued (the reason
	/// when not, "" when they may).
	/// </summary>
	public class ControleTicket : BrabevexControlSv
	{
		public ControleTicket(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>The ticket with this AutoId; refuses one that does not exist.</summary>
		public Ticket ObterTicket(int idTicket)
		{
			Ticket ticket = new Ticket(brabevexPb);
			ticket.AutoId = idTicket;
			if (idTicket <= 0 || !ticket.Exists())
				Falhar("Ticket não encontrado: " + idTicket);
			return ticket;
		}

		/// <summary>Releases the ticket's alarm: login and password of a user who is a person in charge (its releaser).</summary>
		public void LiberarTicket(int idVale, string login, string senha)
		{
			Ticket ticket = ObterTicket(idVale);
			DataTable usuario = brabevexPb.ExecuteQuery("select autoid from brabevex_user where lower(userid) = lower(@p0) and active"
				+ " and pwdhash = encode(sha256(convert_to(@p1, 'UTF8')), 'hex')", login ?? "", senha ?? "");
			if (usuario.Rows.Count == 0)
				Falhar("Usuário ou senha inválidos.");
			Responsaveis responsaveis = new Responsaveis(brabevexPb);
			responsaveis.FilterByUsuario(usuario.Rows[0][0]);
			responsaveis.LoadSet();
			if (!responsaveis.HasObjects)
				Falhar("O usuário " + login + " não é responsável: não pode liberar o alarme.");
			ticket.Edit();
			ticket.Alarmado = false;
			ticket.LiberadorAlarme = responsaveis.CurrentObject;
			ticket.Update();
		}

		/// <summary>An invoiced ticket (situation Z) is no longer edited.</summary>
		public bool VerificarTicketPodeSerEditado(Ticket ticket)
		{
			return ticket != null && ticket.Situacao != "Z";
		}

		/// <summary>The ticket's own entry invoice: ready to bill (F), with a value and none issued yet.</summary>
		public string VerificarPodeEmitirNotaFiscalEntrada(int idTicket)
		{
			Ticket ticket = ObterTicket(idTicket);
			if (ticket.NFEGerada != null)
				return "O ticket já tem nota fiscal de entrada.";
			if (ticket.Situacao != "F")
				return "O ticket não está pronto para faturar.";
			return ticket.ValorTotalNota > 0 ? "" : "O valor total da nota do ticket é menor ou igual a zero.";
		}

		/// <summary>A price complement needs the entry invoice issued and none issued yet.</summary>
		public string VerificarPodeEmitirNotaFiscalComplementar(int idTicket)
		{
			Ticket ticket = ObterTicket(idTicket);
			if (ticket.NFEGerada == null)
				return "O ticket não tem nota fiscal de entrada a complementar.";
			return ticket.NFEComplementarPreco == null ? "" : "O ticket já tem nota fiscal complementar de preço.";
		}

		public string VerificarPodeEmitirBoletimFornecedor(int idTicket)
		{
			Ticket ticket = ObterTicket(idTicket);
			if (ticket.FornecedorCarvao == null)
				return "O ticket não tem fornecedor.";
			return ticket.Situacao == "B" ? "O ticket ainda está aberto." : "";
		}

		public string VerificarPodeEmitirBoletimTransportador(int idTicket)
		{
			Ticket ticket = ObterTicket(idTicket);
			if (ticket.TransportadorCarvao == null)
				return "O ticket não tem transportador.";
			return ticket.Situacao == "B" ? "O ticket ainda está aberto." : "";
		}

		/// <summary>The supplier's rural producer registrations with their origin addresses (the contract does not narrow them: no part records one per contract).</summary>
		public InscricaoProdutorRuralDataSet SugerirEnderecoOrigem(int idCredor, int idContrato)
		{
			return new PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv.FrmTicketPortariaEntradaSv(brabevexPb).SugerirEnderecoOrigem(idCredor);
		}

		private void Falhar(string detalhe)
		{
			brabevexPb.Thread.Exception.Raise("BrabevexSv", 60, detalhe);
			throw new InvalidOperationException(detalhe);
		}
	}
}
