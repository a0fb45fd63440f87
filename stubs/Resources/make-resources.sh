#!/bin/sh
# STAND-IN: the screens' own .resx files (their button artwork) are not shipped with the code. This script writes
# plain stand-in .resources for the screens of the build that read images from ResourceManager(typeof(screen)):
# each image is a 16x16 square with the first letter of the button's name, as stubs/SkinImages.cs draws the skin.
# SGE.csproj embeds every <namespace>.<class>.resources of this folder under its own name. Run it where mono-devel is
# installed: sh stubs/Resources/make-resources.sh   (add a line "<class full name> <image key> ..." below for a new screen)
cd "$(dirname "$0")"
cat > /tmp/make-resources.cs <<'CS'
using System; using System.Drawing; using System.IO; using System.Resources;
class M { static void Main() { string line; while ((line = Console.ReadLine()) != null) { string[] p = line.Split(' ');
	if (p.Length < 2) continue; using (ResourceWriter w = new ResourceWriter(p[0] + ".resources")) { for (int i = 1; i < p.Length; i++) {
	Bitmap b = new Bitmap(16, 16); using (Graphics g = Graphics.FromImage(b)) using (Font f = new Font("Tahoma", 7F)) { g.Clear(Color.SteelBlue);
	g.DrawString(p[i].Substring(3, 1), f, Brushes.White, new PointF(3, 2)); } w.AddResource(p[i], b); } } } } }
CS
mcs -r:System.Drawing /tmp/make-resources.cs -out:/tmp/make-resources.exe && mono /tmp/make-resources.exe <<'LIST'
PelsaZa.SGE.Fronteira.FrmMotorista btnImprimirCartilhaMotorista.Image
PelsaZa.SGE.Siderurgia.Fronteira.FrmEntradaTicketPA btnEmitirTicketPA.Image
PelsaZa.SGE.Siderurgia.Fronteira.FrmSaidaMateriaPrima btnActEmitirTicket.Image
PelsaZa.SGE.Siderurgia.Fronteira.FrmSaidaProdutoAcabado btnActEmitirTicket.Image btnAferirPesagem.Image
PelsaZa.SGE.Siderurgia.Fronteira.FrmSaidaProdutoAcabadoBitrem btnActEmitirTicket.Image
PelsaZa.SGE.Siderurgia.Fronteira.FrmTicketMP btnActEmitirTicket.Image btnActVisualizarFoto.Image
PelsaZa.SGE.Siderurgia.Fronteira.FrmTicketPA btnAtcEmitirTicket.Image btnAferirPesagem.Image btnActVisualizarImagem.Image
PelsaZa.SGE.Siderurgia.Fronteira.FrmTransfMateriaPrima btnEmitirTicketMP.Image
PelsaZa.SGE.Siderurgia.Carvao.Fronteira.FrmTicketDescargaTara btnImprimir.Image
PelsaZa.SGE.Siderurgia.Carvao.Fronteira.FrmTicketPortariaChamadaDescarga btnImprimir.Image
PelsaZa.SGE.Siderurgia.Carvao.Fronteira.FrmValeDescarga btnImportarPLC.Image
PelsaZa.SGE.Siderurgia.Carvao.Fronteira.FrmAlteracaoTicket btnGerarOrdensPagamento.Image
PelsaZa.SGE.Siderurgia.Producao.Fronteira.FrmPesagemCorrida btnGerarTicketEntrada.Image btnCancelarPesagem.Image
PelsaZa.SGE.Siderurgia.Producao.Fronteira.FrmPesagemCorridaSaida btnGerarTicketSaida.Image btnCancelarPesagem.Image
PelsaZa.SGE.Financeiro.Bancos.Fronteira.FrmDocumentoBancos btnConciliar.Image btnVisualizarContraPartida.Image btnDesfazerConciliacao.Image btnEmitir.Image btnGerarArquivoRemessa.Image btnPreLancamentosContabeis.Image btnImprimirRecibo.Image btnComprovanteOperacao.Image btnListagemProcuracoes.Image btnOrdemPagamento.Image btnComprovanteSangria.Image
PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.FrmApontamentoControleAutomatizado btnEmite.Image
PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.FrmApontamentoDeControle btnEmiteApontamento.Image
PelsaZa.SGE.AutoEstoque.Fronteira.FrmCheckInVeiculoConcessionaria btnImprimirOS.Image
PelsaZa.SGE.CarteiraClientes.Fronteira.FrmRenegociacaoPropostaVenda btnVerPropostaCompleta.Image btnVisualizarParcelas.Image
PelsaZa.SGE.CarteiraClientes.Fronteira.FrmPropostaVendaUnidade btnParcelasPropostaVendaContratada.Image btnResolverPendencia.Image btnVisualizarPreLancamentosContabeis.Image
PelsaZa.SGE.CarteiraClientes.Fronteira.FrmVinculacaoVendaUnidade btnEspelhoContrato.Image btnImprimirContratoParticular.Image btnParcelasPropostaVendaContratada.Image
LIST
