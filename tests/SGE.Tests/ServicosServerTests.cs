/*
 * Drives the service-contract controllers against a live database. The constructor opens one
 * connection and transaction as user "admin" with "SV1" as the current company, and creates that
 * company if it is missing. Dispose closes both again. Each test builds its own groups, services,
 * contracts or orders through the shared broker, calls one controller, and checks the DataSet
 * tables or XML that come back. The Grupo, Servico and Novo helpers create a new row, set its
 * fields and save it, so the row is visible to the controller in the same transaction.
 */
using System;
using System.Data;
using System.IO;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Servicos.CtrlServicos.ControleSv;
using PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Part 049 (service contracts) driven through its own controllers on the database of db/setup.sh.
	/// Each test runs in a transaction that is rolled back.
	/// </summary>
	public class ServicosServerTests : IDisposable
	{
		/// <summary>
		/// Every entity and controller below is built on this one broker, so all their reads and
		/// writes share the transaction opened in the constructor.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;

		public ServicosServerTests()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// The listing test registers interest for "SV1" and expects only those groups, so this
			// current-company code and the company created below must match.
			session.CustomValue["EmpresaCorrente"] = "SV1";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			pb.BeginTransaction();
			Empresa empresa = new Empresa(pb);
			empresa.Codigo = "SV1";
			// The company row is made only when absent. Codigo is set again after CreateNew so the
			// new row is saved with it.
			if (!empresa.Exists())
			{
				empresa.CreateNew();
				empresa.Codigo = "SV1";
				empresa.Update();
			}
		}

		public void Dispose()
		{
			// The transaction is closed before the connection that carries it.
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		/// <summary>
		/// A group with no parent is stored as "T" and a child as "D". The first listing test
		/// expects these codes to show as the names Totalizador and Detalhe.
		/// </summary>
		private GrupoServicos Grupo(string estrutura, string descricao, GrupoServicos pai)
		{
			GrupoServicos g = new GrupoServicos(pb);
			g.CreateNew();
			g.Estrutura = estrutura;
			g.Descricao = descricao;
			g.DetalheTotalizador = pai == null ? "T" : "D";
			if (pai != null)
				g.GrupoPai = pai;
			g.Update();
			return g;
		}

		/// <summary>
		/// The description is built from the code, e.g. "SV-PAI" gives "Serviço SV-PAI".
		/// valorContrato is the only price set.
		/// </summary>
		private ServicoPadronizado Servico(string codigo, decimal valorContrato)
		{
			ServicoPadronizado s = new ServicoPadronizado(pb);
			s.CreateNew();
			s.Codigo = codigo;
			s.Descricao = "Serviço " + codigo;
			s.ValorContrato = valorContrato;
			s.Update();
			return s;
		}

		[Fact]
		public void ListagemGruposServicos_ListaORamoDoGrupoRaizPorEstrutura()
		{
			// Makes sure type rows "D" and "T" exist, because the listing shows the type's name
			// rather than its code.
			foreach (string c in new[] { "D", "T" })
			{
				TipoDetalheTotalizador t = new TipoDetalheTotalizador(pb);
				t.Codigo = c;
				if (!t.Exists()) { t.CreateNew(); t.Codigo = c; t.Nome = c == "D" ? "Detalhe" : "Totalizador"; t.Update(); }
			}
			// The children are inserted as 91.2 then 91.1, so the expected order 91, 91.1, 91.2
			// comes from sorting by structure, not by insertion. Group 92 lies outside root 91's
			// branch and must not appear.
			GrupoServicos raiz = Grupo("91", "Manutenção", null);
			Grupo("91.2", "Preventiva", raiz);
			Grupo("91.1", "Corretiva", raiz);
			Grupo("92", "Limpeza", null);

			DataTable r = new ControleRelatoriosListagemServicos(pb).ListagemGruposServicos(null, raiz.AutoId, false, "E").Tables["Result"];

			Assert.Equal(new[] { "91", "91.1", "91.2" }, new[] { (string)r.Rows[0]["Estrutura"], (string)r.Rows[1]["Estrutura"], (string)r.Rows[2]["Estrutura"] });
			Assert.Equal("Totalizador", r.Rows[0]["DetalheTotalizador"]);
			Assert.Equal("Detalhe", r.Rows[1]["DetalheTotalizador"]);
		}

		[Fact]
		public void ListagemGruposServicos_ApenasGruposDeInteresseDaEmpresaCorrente()
		{
			GrupoServicos raiz = Grupo("93", "Elétrica", null);
			GrupoServicos filho = Grupo("93.1", "Quadros", raiz);
			Grupo("94", "Hidráulica", null);
			ControleGrupoServico ctrl = new ControleGrupoServico(pb);
			// Interest is registered on the root only. The test still expects child 93.1 to count
			// as of interest and to be listed, giving 2 rows, while group 94 is left out.
			ctrl.RegistrarInteresseEmpresaGrupoServico(raiz.AutoId, "SV1");

			DataTable r = new ControleRelatoriosListagemServicos(pb).ListagemGruposServicos("9", 0, true, "AZ").Tables["Result"];

			Assert.Equal(2, r.Rows.Count);
			Assert.Equal("Elétrica", r.Rows[0]["Descricao"]);
			Assert.True(ctrl.VerificarInteresse(filho.AutoId, "SV1"));
			// The parent is found from the structure text: "93.1" resolves to the root, and the
			// top-level "93" has no parent.
			Assert.Equal(raiz.AutoId, ctrl.ObterGrupoPai("93.1").AutoId);
			Assert.Null(ctrl.ObterGrupoPai("93"));
		}

		[Fact]
		public void RegistrarInteresse_EmpresaInexistenteRecusada()
		{
			GrupoServicos g = Grupo("95", "Pintura", null);
			// Any exception type passes; the test only requires that an unknown company code is
			// refused.
			Assert.ThrowsAny<Exception>(() => new ControleGrupoServico(pb).RegistrarInteresseEmpresaGrupoServico(g.AutoId, "NAOEXISTE"));
		}

		[Fact]
		public void PadraoEstrutura_SoMudaSemGruposCadastrados()
		{
			ConfiguracaoServicos config = new ConfiguracaoServicos(pb);
			config.CreateNew();
			config.PadraoEstrutura = "9.99";
			config.Update();
			ControleConfiguracaoServicos ctrl = new ControleConfiguracaoServicos(pb);

			Assert.True(ctrl.ExisteConfiguracaoServicos());
			// With the configuration saved and no group yet created in this test, the pattern may
			// change. One new group is enough to make the same call return false.
			Assert.True(ctrl.PodeAlterarPadraoEstrutura("9.99"));
			Grupo("96", "Jardinagem", null);
			Assert.False(ctrl.PodeAlterarPadraoEstrutura("99.999"));
		}

		[Fact]
		public void RecuperarServicosOrcamento_MontaArvoreEInsumos()
		{
			// The expected numbers trace as follows: the child enters the parent 4 times at unit
			// cost 2.5, giving CustoTotal 10. The child's material is used 3 times at 1.5, giving
			// 4.5.
			ServicoPadronizado pai = Servico("SV-PAI", 300m);
			ServicoPadronizado filho = Servico("SV-FILHO", 2.5m);
			ComposicaoServicoPadrao comp = new ComposicaoServicoPadrao(pb);
			comp.CreateNew();
			comp.ServicoPai = pai;
			comp.ServicoFilho = filho;
			comp.Quantidade = 4;
			comp.CustoUnidadeComContrato = 2.5m;
			comp.Update();
			Material material = new Material(pb);
			material.CreateNew();
			material.Codigo = "MAT-SV";
			material.Update();
			InsumoServico insumo = new InsumoServico(pb);
			insumo.CreateNew();
			insumo.Servico = filho;
			insumo.Material = material;
			insumo.Quantidade = 3;
			insumo.CustoUnidade = 1.5m;
			insumo.Update();

			// The result is XML that carries its own schema, so ReadSchema rebuilds the Servicos
			// and Insumos tables. The root service comes first with an empty ServicoPai.
			string xml = new ControleOrcamento(pb).RecuperarServicosOrcamento(pai.AutoId);
			DataSet ds = new DataSet();
			ds.ReadXml(new StringReader(xml), XmlReadMode.ReadSchema);

			DataTable servicos = ds.Tables["Servicos"];
			Assert.Equal(2, servicos.Rows.Count);
			Assert.Equal("", servicos.Rows[0]["ServicoPai"]);
			Assert.Equal("10", Convert.ToDecimal(servicos.Rows[1]["CustoTotal"]).ToString("0"));
			Assert.Equal("4.5", Convert.ToDecimal(ds.Tables["Insumos"].Rows[0]["CustoTotal"]).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture));
		}

		[Fact]
		public void RecuperarServicosOrcamento_ServicoInexistenteDevolveAMensagem()
		{
			// For an id with no service, the method returns plain text without any '<', that is, a
			// message and not XML.
			string r = new ControleOrcamento(pb).RecuperarServicosOrcamento(-1);
			Assert.DoesNotContain("<", r);
			Assert.NotEqual("", r);
		}

		[Fact]
		public void Cronograma_GravaERelataQuantidadesPorPeriodo()
		{
			Contrato contrato = new Contrato(pb);
			contrato.CreateNew();
			contrato.Ativo = true;
			contrato.Update();
			AjusteContratual ajuste = new AjusteContratual(pb);
			ajuste.CreateNew();
			ajuste.Contrato = contrato;
			ajuste.Data = new DateTime(2031, 1, 15);
			// The adjustment runs from 15 Jan to 15 Mar 2031. Of the four monthly periods created
			// below, the grid is expected to hold three.
			ajuste.DataFinal = new DateTime(2031, 3, 15);
			ajuste.Update();
			foreach (int mes in new[] { 1, 2, 3, 4 })
			{
				Periodo p = new Periodo(pb);
				p.CreateNew();
				p.Data = new DateTime(2031, mes, 1);
				p.Update();
			}
			ServicoPadronizado servico = Servico("SV-CRON", 100m);
			ValorServico valor = new ValorServico(pb);
			valor.CreateNew();
			valor.AjusteContratual = ajuste;
			valor.Servico = servico;
			valor.ValorFinal = 100m;
			valor.Update();

			ControleContrato ctrl = new ControleContrato(pb);
			DataSet grade = ctrl.MontarDatagrama(ajuste.AutoId);
			DataTable qtd = grade.Tables[DefinicaoTabelas.TABELA_QUANTIDADE];
			Assert.Equal(3, grade.Tables[DefinicaoTabelas.TABELA_PERIODOS].Rows.Count);
			// An unfilled quantity cell in the grid holds "-".
			Assert.Equal("-", qtd.Rows[0][4]);
			// Quantities 2 and 3 with values 200 and 300 are written into two cells of the first
			// service's row. The report must then total 5 and 500.
			qtd.Rows[0][4] = 2;
			qtd.Rows[0][8] = 3;
			grade.Tables[DefinicaoTabelas.TABELA_VALOR].Rows[0][4] = 200;
			grade.Tables[DefinicaoTabelas.TABELA_VALOR].Rows[0][8] = 300;
			ctrl.CarregarCronograma(grade);

			DataSet rel = new ControleRelatorio(pb).MontarRelatorioCronograma(ajuste.AutoId);
			DataRow linha = rel.Tables[DefinicaoTabelas.TABELA_RESULT].Rows[0];
			// The column header is the first period's month and year.
			Assert.Equal("01/2031", rel.Tables["Colunas"].Rows[0]["Coluna1"]);
			Assert.Equal(2m, Convert.ToDecimal(linha["Coluna1"]));
			Assert.Equal("", linha["Coluna3"]);
			Assert.Equal(300m, Convert.ToDecimal(linha["Coluna14"]));
			Assert.Equal(5m, Convert.ToDecimal(rel.Tables["Total"].Rows[0]["QuantidadeTotal"]));
			Assert.Equal(500m, Convert.ToDecimal(rel.Tables["Total"].Rows[0]["ValorTotal"]));
		}

		[Fact]
		public void Cronograma_TotalDeCadaServicoEhOSeuProprio()
		{
			// Two services each get quantity 2 and value 200 in the same cell. The Total table
			// must hold one row per service with 2 and 200, not a shared 4 and 400.
			Contrato contrato = Novo(new Contrato(pb), c => c.Ativo = true);
			AjusteContratual ajuste = Novo(new AjusteContratual(pb), a => { a.Contrato = contrato; a.Data = new DateTime(2031, 1, 15); a.DataFinal = new DateTime(2031, 2, 15); });
			foreach (int mes in new[] { 1, 2 })
				Novo(new Periodo(pb), p => p.Data = new DateTime(2031, mes, 1));
			foreach (string codigo in new[] { "SV-CRA", "SV-CRB" })
				Novo(new ValorServico(pb), v => { v.AjusteContratual = ajuste; v.Servico = Servico(codigo, 100m); v.ValorFinal = 100m; });

			ControleContrato ctrl = new ControleContrato(pb);
			DataSet grade = ctrl.MontarDatagrama(ajuste.AutoId);
			for (int s = 0; s < 2; s++)
			{
				grade.Tables[DefinicaoTabelas.TABELA_QUANTIDADE].Rows[s][4] = 2;
				grade.Tables[DefinicaoTabelas.TABELA_VALOR].Rows[s][4] = 200;
			}
			ctrl.CarregarCronograma(grade);

			DataTable total = new ControleRelatorio(pb).MontarRelatorioCronograma(ajuste.AutoId).Tables["Total"];
			Assert.Equal(2, total.Rows.Count);
			foreach (DataRow linha in total.Rows)
			{
				Assert.Equal(2m, Convert.ToDecimal(linha["QuantidadeTotal"]));
				Assert.Equal(200m, Convert.ToDecimal(linha["ValorTotal"]));
			}
		}

		/// <summary>
		/// The caller's setter runs between CreateNew and Update, so its assignments are saved. The
		/// same object is returned so it can be used as a reference right away.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		[Fact]
		public void RelatorioServicos_CadaOrdemMostraEAgrupaPelaSuaSituacao()
		{
			Empresa empresa = new Empresa(pb);
			empresa.Codigo = "SV1";
			// Loads the "SV1" company that the constructor guarantees.
			empresa.Load();
			Cliente cliente = Novo(new Cliente(pb), c => { c.EmpresaCliente = empresa; c.CodigoCliente = 99711; });
			Area area = Novo(new Area(pb), a => { a.Codigo = "SVA"; a.Descricao = "Área SV"; });
			TipoSolicitacaoOS tipo = Novo(new TipoSolicitacaoOS(pb), t => { t.Codigo = "SVT"; t.Descricao = "Tipo SV"; });
			Unidade unidade = Novo(new Unidade(pb), u => { u.Codigo = "SVU"; u.Descricao = "Hora"; });
			ServicoPadronizado servico = Servico("SV-REL", 10m);
			servico.Unidade = unidade;
			servico.Update();
			LocalServico local = Novo(new LocalServico(pb), l => l.Nome = "Oficina SV");
			foreach (string situacao in new[] { "Aberta SV", "Fechada SV" })
			{
				// The status code is the first letter of the situation, "A" or "F". Each order's
				// Solicitante repeats its situation text, so the rows can be matched to their
				// status below.
				PelsaZa.SGE.Entidade.Status status = Novo(new PelsaZa.SGE.Entidade.Status(pb), s => { s.Codigo = situacao.Substring(0, 1); s.Descricao = situacao; });
				SolicitacaoOS os = Novo(new SolicitacaoOS(pb), o => { o.FiltroEmpresa = empresa; o.ClienteOS = cliente; o.Area = area; o.TipoSolicitacaoOS = tipo; o.Status = status; o.Solicitante = situacao; });
				Novo(new ServicoOS(pb), s => { s.OS = os; s.Servico = servico; s.Local = local; s.Quantidade = 1; });
			}

			// Only the client id is set as a filter. The other ids are 0 and the dates are
			// MinValue. The results are grouped by "Status" in "Listagem" mode.
			DataTable r = new ControleRelatorio(pb).MontarRelatorioServicos(0, cliente.AutoId, 0, 0, 0, "", DateTime.MinValue, DateTime.MinValue, 0, new System.Collections.ArrayList(),
				null, false, "", DateTime.MinValue, DateTime.MinValue, null, "Status", "Listagem", 0, null).Tables[DefinicaoTabelas.TABELA_RESULT];

			Assert.Equal(2, r.Rows.Count);
			foreach (DataRow linha in r.Rows)
			{
				Assert.Contains(Convert.ToString(linha["Solicitante"]), Convert.ToString(linha["Situacao"]));
				// Each row's group label is "Status: " followed by that same row's situation.
				Assert.Equal("Status: " + linha["Situacao"], linha["Agrupamento"]);
			}
		}
	}
}
