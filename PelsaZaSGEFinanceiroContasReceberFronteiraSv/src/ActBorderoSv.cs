using System;
using System.Collections;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.FronteiraSv
{
	/// <summary>
	/// Server side of ActBordero: the remittance batch (BorderoRemessa) of the current company with the documents checked on
	/// the screen (they take the batch, its agent and receipt type, and the status EB "Em borderô"); the agent's account
	/// data the screen proposes (daily rate, first portfolio of the account's bank) and the next batch number.
	/// </summary>
	public class ActBorderoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string STATUS_EM_BORDERO = "EB";

		public ActBorderoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(BorderoRemessa).FullName) { }

		/// <summary>The screen's objects are the parameters typed on it (boundary's parameter tree); its job runs in the operations below.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return new DataSet("Resultado");
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "InsereBordero689":
					return Retorno(InserirBordero(Id(P(pars, "idAgenteRecebedor")), Convert.ToDecimal(P(pars, "JurosDiarios") ?? 0m), Id(P(pars, "idCarteira")),
						Convert.ToDateTime(P(pars, "dtBordero")), Ids(P(pars, "idsdocumentos")), Id(P(pars, "idTipoRecebimento"))) != null);
				case "ModificarStatusDocumento1618":
					return Retorno(ModificarStatusDocumento(Ids(P(pars, "idsDocumentos"))));
				case "RetornaCarteiraPadrao768":
					return Retorno(RetornarCarteiraPadrao(Id(P(pars, "idAgente"))));
				case "RetornaNumeroAutomatico1666":
					return Retorno(RetornarNumeroAutomatico());
				case "RetornaTaxaJuros767":
					return Retorno(RetornarTaxaJuros(Id(P(pars, "idAgente"))));
				case "VerificarContaAgente692":
					return Retorno(Conta(Id(P(pars, "idagente"))) != null);
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		/// <summary>Creates the batch and moves the documents into it; refuses no documents, no agent or portfolio, or a document already in a batch.</summary>
		public BorderoRemessa InserirBordero(int idAgente, decimal jurosDiarios, int idCarteira, DateTime data, int[] idsDocumentos, int idTipoRecebimento)
		{
			if (idsDocumentos.Length == 0)
				throw new ArgumentException("Selecione os documentos do borderô.");
			if (idAgente <= 0 || idCarteira <= 0)
				throw new ArgumentException("Informe o agente recebedor e a carteira do borderô.");
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			AgenteRecebedor agente = new AgenteRecebedor(brabevexPb);
			agente.Load(idAgente);
			Carteira carteira = new Carteira(brabevexPb);
			carteira.Load(idCarteira);
			brabevexPb.BeginTransaction();
			try
			{
				BorderoRemessa bordero = new BorderoRemessa(brabevexPb);
				bordero.CreateNew();
				bordero.NumeroBordero = RetornarNumeroAutomatico();
				bordero.FiltroEmpresa = empresa.Codigo;
				bordero.AgenteRecebedor = agente;
				bordero.CarteiraBordero = carteira;
				bordero.JurosDiarios = jurosDiarios;
				bordero.DataBordero = data.Date;
				bordero.Update();
				TipoRecebimento tipo = null;
				if (idTipoRecebimento > 0)
				{
					tipo = new TipoRecebimento(brabevexPb);
					tipo.Load(idTipoRecebimento);
				}
				foreach (int id in idsDocumentos)
				{
					DocumentosReceber documento = new DocumentosReceber(brabevexPb);
					documento.Load(id);
					if (documento.FiltroBordero != null)
						throw new InvalidOperationException("O documento " + documento.NumeroDocumento + " já está no borderô " + documento.FiltroBordero.NumeroBordero + ".");
					documento.Edit();
					documento.FiltroBordero = bordero;
					documento.FiltroAgenteRecebedor = agente;
					if (tipo != null)
						documento.FiltroTipoRecebimento = tipo;
					documento.Update();
				}
				ModificarStatusDocumento(idsDocumentos);
				brabevexPb.Transaction.Commit();
				return bordero;
			}
			finally
			{
				brabevexPb.CloseTransaction();
			}
		}

		/// <summary>Puts the documents in status EB (Em borderô).</summary>
		public bool ModificarStatusDocumento(int[] idsDocumentos)
		{
			StatusDocumentosReceber status = new StatusDocumentosReceber(brabevexPb);
			status.Codigo = STATUS_EM_BORDERO;
			status.Load();
			foreach (int id in idsDocumentos)
			{
				DocumentosReceber documento = new DocumentosReceber(brabevexPb);
				documento.Load(id);
				documento.Edit();
				documento.StatusDocumento = status;
				documento.Update();
			}
			return true;
		}

		/// <summary>The key text of the first portfolio of the bank of the agent's account, as its field takes it typed ("" when none).</summary>
		public string RetornarCarteiraPadrao(int idAgente)
		{
			ContaCaixa conta = Conta(idAgente);
			Banco banco = conta == null || conta.AgenciaConta == null ? null : conta.AgenciaConta.BancoAgencia;
			if (banco == null)
				return "";
			Carteiras carteiras = new Carteiras(brabevexPb);
			carteiras.BrabevexFilterBy(Carteira.BancoCarteira_Name, banco);
			carteiras.BrabevexSortBy(Carteira.AutoId_Name);
			carteiras.LoadSet(false, 1);
			return carteiras.HasObjects ? TypedEKey(carteiras.CurrentObject) : "";
		}

		/// <summary>The next batch number of the current company (its highest numeric one plus 1).</summary>
		public string RetornarNumeroAutomatico()
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			DataTable maior = brabevexPb.ExecuteQuery("select coalesce(max(numerobordero::bigint), 0) from borderosremessas where filtroempresa = @p0 " +
				"and numerobordero ~ '^[0-9]{1,18}$'", empresa == null ? "" : empresa.Codigo);
			return (Convert.ToInt64(maior.Rows[0][0]) + 1).ToString();
		}

		/// <summary>The daily interest rate of the agent's account (0 without one).</summary>
		public decimal RetornarTaxaJuros(int idAgente)
		{
			ContaCaixa conta = Conta(idAgente);
			return conta == null ? 0m : conta.Juros;
		}

		private ContaCaixa Conta(int idAgente)
		{
			if (idAgente <= 0)
				return null;
			AgenteRecebedor agente = new AgenteRecebedor(brabevexPb);
			agente.AutoId = idAgente;
			return agente.Exists() ? agente.ContaAgente : null;
		}

		private static object P(DataRow pars, string nome)
		{
			return pars == null || !pars.Table.Columns.Contains(nome) || pars[nome] == DBNull.Value ? null : pars[nome];
		}

		private DataSet Retorno(object valor)
		{
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		private static int[] Ids(object texto)
		{
			BrabevexHashTable ids = new BrabevexHashTable(10);
			ids.LoadString(Convert.ToString(texto));
			ArrayList lista = new ArrayList();
			foreach (object id in ids.Values)
				lista.Add(Convert.ToInt32(id));
			lista.Sort();
			return (int[])lista.ToArray(typeof(int));
		}

		private static int Id(object valor)
		{
			int id;
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}
	}
}
