using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The registers that FrmAplicacaoPatrimonial's (090), FrmOrdemServicoManutencao's (141), FrmContrato's (105) and FrmCheckInVeiculoConcessionaria's (098) lookup fields open and no part held: each one's search "new" opens it, it refuses
	/// its empty first field, saves what is typed and its search lists it. Needs the database of db/setup.sh.
	/// </summary>
	public class OficinaCadastrosTests
	{
		private static readonly string marca = new Random().Next(100, 999).ToString();

		[Theory]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "TipoAplicacao", "tiposaplicacao", "Codigo=T", "Descricao=Tipo OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "CategoriaCtrlManutencao", "categoriasctrlmanutencao", "Codigo=C", "Descricao=Categoria OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "Modelo", "modelos", "Codigo=M", "Descricao=Modelo OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "TipoManutencao", "tiposmanutencao", "Codigo=TM", "Descricao=Tipo OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "PrioridadeManutencao", "prioridadesmanutencao", "Codigo=PM", "Descricao=Prioridade OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "NaturezaAvaria", "naturezasavaria", "Codigo=NA", "Descricao=Natureza OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "CausaAvaria", "causasavaria", "Codigo=CA", "Descricao=Causa OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "MotivoCancelamento", "motivoscancelamento", "Codigo=MC", "Descricao=Motivo OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "MotivoAtraso", "motivosatraso", "Codigo=MA", "Descricao=Atraso OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "PlanoManutencao", "planosmanutencao", "Codigo=PL", "Descricao=Plano OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "ProgramacaoManutencao", "programacoesmanutencao", "Codigo=PR", "Descricao=Programação OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "PontoControle", "pontoscontrole", "Codigo=K", "Descricao=Horímetro OC")]
		[InlineData("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "TipoContrato", "tiposcontrato", "Codigo=TC", "Descricao=Contrato OC")]
		[InlineData("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "TipoEstabelecimento", "tiposestabelecimento", "Codigo=TE", "Descricao=Loja OC")]
		[InlineData("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "Fabricante", "fabricantes", "Nome=Fabricante OC")]
		[InlineData("PelsaZa.SGE.Controladoria.Patrimonio.Fronteira", "BemPatrimonial", "benspatrimoniais", "CodigoBem=PAT-", "Descricao=Bem OC", "DataCompra=10/03/2026")]
		[InlineData("PelsaZa.SGE.AutoEstoque.Fronteira", "VeiculoConcessionaria", "veiculosconcessionaria", "Chassi=9BWZZZ377VT00", "Descricao=Gol OC", "DiasCarencia=3")]
		public void EachMaintenanceRegisterSavesWhatIsTypedAndItsSearchListsIt(string ns, string entidade, string tabela, params string[] digitados)
		{
			digitados[0] += marca;
			RegistroTeste.Verificar(ns, "Frm" + entidade, "Sel" + entidade, tabela, digitados);
		}

		/// <summary>A parking space is saved with its company (part of its key).</summary>
		[Fact]
		public void AParkingSpaceIsSavedForTheCurrentCompany()
		{
			using (Brabevex.Server.Persistence.BrabevexPersistenceBroker pb = new Brabevex.Server.Persistence.BrabevexPersistenceBroker(
				Brabevex.Server.Boundary.BrabevexBoundaryBroker.MountThread(null)))
			{
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'OC7' where not exists (select 1 from empresas where codigo = 'OC7')");
				RegistroTeste.Verificar("PelsaZa.SGE.AutoEstoque.Fronteira", "FrmVagaEstacionamento", "SelVagaEstacionamento", "vagasestacionamento",
					"Codigo=V" + marca, "Descricao=Vaga OC", "EmpresaVaga=OC7");
				Assert.Equal("OC7", Convert.ToString(pb.ExecuteQuery("select e.codigo from vagasestacionamento v join empresas e on e.autoid = v.empresavaga where v.codigo = @p0",
					"V" + marca).Rows[0][0]));
			}
		}

		/// <summary>FrmContrato's rescission and equipment grids open their row forms (in no part); the rows typed there are saved with the contract.</summary>
		[Fact]
		public void AContractsRescissionTermAndEquipmentTypedInTheirRowFormsAreSavedWithIt()
		{
			using (Brabevex.Server.Persistence.BrabevexPersistenceBroker pb = new Brabevex.Server.Persistence.BrabevexPersistenceBroker(
				Brabevex.Server.Boundary.BrabevexBoundaryBroker.MountThread(null)))
			{
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'OC7' where not exists (select 1 from empresas where codigo = 'OC7');" +
					"insert into pessoas (nome) values (@p0); insert into clientes (pessoacliente) select autoid from pessoas where nome = @p0;" +
					"insert into tiposcontrato (codigo, descricao) values (@p0, @p0); insert into tiposestabelecimento (codigo, descricao) values (@p0, @p0); insert into centrosresultados (estrutura, descricao) values (@p0, @p0);" +
					"insert into moedas (codigo, nome) values (@p0, @p0); insert into contratos (filtroempresa, cliente, tipocontrato, tipoestabelecimento, centroresultadocontrato, indicereajuste, datainicio," +
					" datatermino, diapagamentomensal, periodoreajuste, ativo, observacao) select (select autoid from empresas where codigo = 'OC7'), (select max(autoid) from clientes), (select autoid from tiposcontrato where codigo = @p0), (select autoid from tiposestabelecimento where codigo = @p0)," +
					" (select autoid from centrosresultados where estrutura = @p0), (select autoid from moedas where codigo = @p0), '2026-01-01', '2026-12-31', 10, 12, true, @p0", "OC" + marca);
				int contrato = Convert.ToInt32(pb.ExecuteQuery("select autoid from contratos where observacao = @p0", "OC" + marca).Rows[0][0]);
				Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
				thread.Session.CustomValue["EmpresaCorrente"] = "OC7";
				Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
				List<string> mensagens = RegistroTeste.Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
					"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "FrmContrato"), ref aberta, "", 1239, thread); }, form =>
				{
					var sel = form as PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.SelContrato;
					if (sel == null)
						return false;
					RegistroTeste.Digitar(sel, "AutoID=" + contrato);
					((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
					sel.dgBrabevexObjs_Select_Click(null, EventArgs.Empty);
					return true;
				});
				var frm = Assert.IsType<PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.FrmContrato>(aberta);
				try
				{
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
					mensagens = RegistroTeste.Responder(delegate { frm.btnBrabevexEdit_Click(null, EventArgs.Empty); }); 
					mensagens.AddRange(RegistroTeste.Responder(delegate { frm.dgRecisao_New_Click(null, EventArgs.Empty); }, form =>
					{
						var termo = form as PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.FrmTermoRecisao;
						if (termo == null)
							return false;
						RegistroTeste.Digitar(termo, "Data=10/05/2026"); 
						RegistroTeste.Digitar(termo, "Termo=Termo OC");
						termo.btnBrabevexClose_Click(null, EventArgs.Empty); 
						return true;
					}));
					mensagens.AddRange(RegistroTeste.Responder(delegate { frm.dgListaEquipamentos_New_Click(null, EventArgs.Empty); }, form =>
					{
						var equipamento = form as PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.FrmLocalizacaoEquipamento;
						if (equipamento == null)
							return false;
						RegistroTeste.Digitar(equipamento, "Codigo=EQ" + marca);
						RegistroTeste.Digitar(equipamento, "Descricao=Bomba OC");
						equipamento.btnBrabevexClose_Click(null, EventArgs.Empty);
						return true;
					}));
					mensagens.AddRange(RegistroTeste.Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
					Assert.Equal("Termo OC", Convert.ToString(pb.ExecuteQuery("select termo from termosrecisao where contrato = @p0", contrato).Rows[0][0]));
					Assert.Equal("Bomba OC", Convert.ToString(pb.ExecuteQuery("select descricao from localizacoesequipamentos where contrato = @p0", contrato).Rows[0][0]));
				}
				finally
				{
					frm.Dispose();
				}
			}
		}
	}
}
