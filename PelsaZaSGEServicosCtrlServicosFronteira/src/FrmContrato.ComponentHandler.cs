/*
 * Connects the contract data-entry form's Brabevex components to its WinForms controls, data
 * sources, lookup providers and event handlers. ConfigureComponentHandler first creates every
 * field, grid column and grid component. It then sets each one's names, container, controls,
 * required flag and providers, and ends by attaching the shared form component to this form with
 * its key and toolbar handlers. Top-level fields and the six grids hang off componBrabevexFrm, and
 * each grid column hangs off its own grid, which forms a two-level tree. The labels, cpo inputs,
 * buttons, handler methods and componBrabevexFrm are FrmContrato members that this method only
 * references and never creates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Brabevex;
using Brabevex.Reflection;

using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira {
	public partial class FrmContrato : FrmBrabevexDataEntry, IFrmBrabevexNet {
		/// <summary>
		/// Builds every Brabevex component first and only then configures them. Columns name their
		/// grid as Container before the grid's own settings block, and the form component is
		/// referenced throughout. This works only because every object already exists by then. Keep
		/// new "new" calls in the first block so no Container or handler is assigned while still
		/// null.
		/// </summary>
		private void ConfigureComponentHandler() {
			// Top-level fields are created in the order their settings blocks appear below, and
			// each grid's columns are created just before the grid itself. componBrabevexFrm is
			// not created here, so it must already hold an object when this method runs. Otherwise
			// the first real use of it, the Form assignment near the end, throws
			// NullReferenceException. Every other reference taken from a field is copied as it is
			// at this moment, so the controls must be in place before this call.
			componAutoID = new BrabevexAutoNum();
			// This is the first of seven BrabevexUserObject fields. Cliente, TipoContrato,
			// Operadora, TipoEstabelecimento, CentroResultadoContrato and IndiceReajuste later get
			// a search button, a PF label, and server, search and expand providers. The seventh,
			// FiltroEmpresa, gets only a server provider.
			componCliente = new BrabevexUserObject();
			componTipoContrato = new BrabevexUserObject();
			componOperadora = new BrabevexUserObject();
			// The form has five BrabevexDate fields. DataInicio and DataTermino are required,
			// while DataIncorporacao, DataInstalacao and DataCarencia are optional.
			componDataInicio = new BrabevexDate();
			componDataTermino = new BrabevexDate();
			componPrevisaoAtendimento = new BrabevexNum();
			componDataIncorporacao = new BrabevexDate();
			componTipoEstabelecimento = new BrabevexUserObject();
			componDataInstalacao = new BrabevexDate();
			// Ativo and Especial are the two BrabevexBoolean fields. They are the only visible
			// fields that get neither a LabelControl nor a client provider below.
			componAtivo = new BrabevexBoolean();
			componEspecial = new BrabevexBoolean();
			componDiaVencimento = new BrabevexNum();
			componDataCarencia = new BrabevexDate();
			componCentroResultadoContrato = new BrabevexUserObject();
			componPercentualImpostos = new BrabevexPercent();
			componIndiceReajuste = new BrabevexUserObject();
			componPeriodoReajuste = new BrabevexNum();
			// ListaResponsavel columns. Each of the six grids starts its column set the same way:
			// a hidden AutoNum column, then a hidden UserObject column for the contract reference,
			// then its visible columns.
			componDgListaResponsavelAutoID = new BrabevexAutoNumColumn();
			componDgListaResponsavelContrato = new BrabevexUserObjectColumn();
			componDgListaResponsavelResponsavel = new BrabevexUserObjectColumn();
			componDgListaResponsavelCargo = new BrabevexUserObjectColumn();
			// The grid object is created after its columns. Their Container assignments below read
			// this field, so it must be created in this first block.
			componDgListaResponsavel = new BrabevexGrid();
			// Senha and ContraSenha sit between two grids only in creation order. They are
			// top-level fields whose Container is componBrabevexFrm, not a grid.
			componSenha = new BrabevexText();
			componContraSenha = new BrabevexText();
			// Recisao columns: the AutoNum and contract pair, then a date column and a free-text
			// column.
			componDgRecisaoAutoID = new BrabevexAutoNumColumn();
			componDgRecisaoContrato = new BrabevexUserObjectColumn();
			componDgRecisaoData = new BrabevexDateColumn();
			componDgRecisaoTermo = new BrabevexTextColumn();
			componDgRecisao = new BrabevexGrid();
			componObservacoes = new BrabevexText();
			// Impostos columns: the AutoNum and contract pair, then a tax lookup and a percentage.
			componDgImpostosAutoID = new BrabevexAutoNumColumn();
			componDgImpostosContrato = new BrabevexUserObjectColumn();
			componDgImpostosImposto = new BrabevexUserObjectColumn();
			componDgImpostosValor = new BrabevexPercentColumn();
			componDgImpostos = new BrabevexGrid();
			// TaxasContrato has the shortest column set. After the hidden pair it has a single
			// visible column, Taxa.
			componDgTaxasContratoAutoId = new BrabevexAutoNumColumn();
			componDgTaxasContratoContrato = new BrabevexUserObjectColumn();
			componDgTaxasContratoTaxa = new BrabevexUserObjectColumn();
			componDgTaxasContrato = new BrabevexGrid();
			// Ajustes has the most columns of any grid, nine in all. It mixes dates, a lookup,
			// text and two percentages.
			componDgAjustesAutoID = new BrabevexAutoNumColumn();
			componDgAjustesContrato = new BrabevexUserObjectColumn();
			componDgAjustesData = new BrabevexDateColumn();
			componDgAjustesDataFinal = new BrabevexDateColumn();
			// TipoAjuste is a BrabevexAppObjectColumn. Every other lookup column in these grids is a
			// BrabevexUserObjectColumn.
			componDgAjustesTipoAjuste = new BrabevexAppObjectColumn();
			componDgAjustesObservacoes = new BrabevexTextColumn();
			componDgAjustesIndiceReajuste = new BrabevexUserObjectColumn();
			componDgAjustesPercReajusteAcumulado = new BrabevexPercentColumn();
			componDgAjustesPercentualReajusteAplicado = new BrabevexPercentColumn();
			componDgAjustes = new BrabevexGrid();
			// ListaEquipamentos columns: the hidden pair, then two plain text columns with no
			// server provider.
			componDgListaEquipamentosAutoID = new BrabevexAutoNumColumn();
			componDgListaEquipamentosContrato = new BrabevexUserObjectColumn();
			componDgListaEquipamentosCodigo = new BrabevexTextColumn();
			componDgListaEquipamentosDescricao = new BrabevexTextColumn();
			componDgListaEquipamentos = new BrabevexGrid();
			// FiltroEmpresa is created last and also configured last among the components, just
			// before the form component is set up.
			componFiltroEmpresa = new BrabevexUserObject();

			// AutoID has no ValidatingHandler or GotFocusHandler, unlike every other field that
			// has an EK control. It is also the component registered at the end as both key and
			// description-line entry of the form.
			componAutoID.Name = "AutoID";
			componAutoID.SourceName = "AutoID";
			componAutoID.Container = componBrabevexFrm;
			componAutoID.LabelControl = lblAutoID;
			componAutoID.EKControl = cpoAutoID;
			componAutoID.Required = true;
			// Required but disabled, so the value is expected from the BrabevexAutoNum provider
			// rather than from typing. Enabling it would let a user overwrite the generated key.
			componAutoID.Enabled = false;
			// Its one client provider is BrabevexAutoNum with an empty parameter string. This is
			// the same provider every grid uses for its hidden contract column.
			componAutoID.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexAutoNum", @"", @"");

			// Every lookup field follows this layout. The validating and focus handlers point at
			// the matching cpo method pair, SearchControl is the btn button for the field, and
			// PFControl is the lbl label whose name ends in PF.
			componCliente.Name = "Cliente";
			componCliente.SourceName = "Cliente";
			componCliente.Container = componBrabevexFrm;
			componCliente.LabelControl = lblCliente;
			componCliente.EKControl = cpoCliente;
			// The handler methods passed here must match CancelEventHandler and EventHandler. A
			// renamed or missing method breaks compilation of this whole method rather than
			// failing at run time.
			componCliente.ValidatingHandler = new CancelEventHandler(cpoCliente_Validating);
			componCliente.GotFocusHandler = new EventHandler(cpoCliente_GotFocus);
			componCliente.SearchControl = btnCliente;
			componCliente.PFControl = lblClientePF;
			// Cliente is required. Of the six lookup fields with a search button, only Operadora
			// is optional.
			componCliente.Required = true;
			// ClientProviders entries are positional. Entry 0 is a BrabevexWord and entry 1 a
			// BrabevexInteger, each with its own parameter string. Swapping the indices changes which
			// provider handles which part of the client code.
			componCliente.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,10", @"");
			componCliente.ClientProviders[1] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexInteger", @"v,6", @"");
			// On the server, Cliente resolves through the Cliente entity under e-SGE and
			// PelsaZa.SGE.Entidade. Its search and expand providers come from the ContasReceber
			// frontier namespace instead of this form's own namespace.
			componCliente.ServerProvider = new BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade",
				@"Cliente", @"", @"");
			// Search opens SelCliente and expand opens FrmCliente. The two providers share their
			// second, third and last arguments and differ only in the type name, which is the same
			// pattern every lookup field below uses.
			componCliente.SearchProvider = new BrabevexProviderInfo(@"", @"FrmCliente", @"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira",
				@"SelCliente", @"", @"Cliente");
			componCliente.ExpandProvider = new BrabevexProviderInfo(@"", @"FrmCliente", @"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira",
				@"FrmCliente", @"", @"Cliente");

			// TipoContrato and TipoEstabelecimento are the two lookup fields whose server entities
			// are in e-ControleServicos. The other lookup fields point at e-SGE or
			// e-OfficeManager.
			componTipoContrato.Name = "TipoContrato";
			componTipoContrato.SourceName = "TipoContrato";
			componTipoContrato.Container = componBrabevexFrm;
			componTipoContrato.LabelControl = lblTipoContrato;
			componTipoContrato.EKControl = cpoTipoContrato;
			componTipoContrato.ValidatingHandler = new CancelEventHandler(cpoTipoContrato_Validating);
			componTipoContrato.GotFocusHandler = new EventHandler(cpoTipoContrato_GotFocus);
			componTipoContrato.SearchControl = btnTipoContrato;
			componTipoContrato.PFControl = lblTipoContratoPF;
			componTipoContrato.Required = true;
			// Unlike Cliente, TipoContrato sets only index 0 of ClientProviders, a single
			// BrabevexWord.
			componTipoContrato.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,6", @"");
			componTipoContrato.ServerProvider = new BrabevexProviderInfo(@"", @"e-ControleServicos", @"PelsaZa.SGE.Servicos.CtrlServicos.Entidade",
				@"TipoContrato", @"", @"");
			componTipoContrato.SearchProvider = new BrabevexProviderInfo(@"", @"FrmTipoContrato", @"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				@"SelTipoContrato", @"", @"Tipo Contrato");
			componTipoContrato.ExpandProvider = new BrabevexProviderInfo(@"", @"FrmTipoContrato", @"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				@"FrmTipoContrato", @"", @"Tipo Contrato");

			// Operadora is the optional lookup field. Its server entity is AgenteComercial, and
			// its search and expand forms come from PelsaZa.SGE.Fronteira, the namespace
			// CentroResultadoContrato also uses.
			componOperadora.Name = "Operadora";
			componOperadora.SourceName = "Operadora";
			componOperadora.Container = componBrabevexFrm;
			componOperadora.LabelControl = lblOperadora;
			componOperadora.EKControl = cpoOperadora;
			componOperadora.ValidatingHandler = new CancelEventHandler(cpoOperadora_Validating);
			componOperadora.GotFocusHandler = new EventHandler(cpoOperadora_GotFocus);
			componOperadora.SearchControl = btnOperadora;
			componOperadora.PFControl = lblOperadoraPF;
			componOperadora.Required = false;
			componOperadora.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,10", @"");
			// Operadora also takes two positional client providers, both BrabevexWord, with different
			// parameter strings.
			componOperadora.ClientProviders[1] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,15", @"");
			componOperadora.ServerProvider = new BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade",
				@"AgenteComercial", @"", @"");
			// The search caption given here is 'Operadora', although the entity and forms are the
			// AgenteComercial ones. The field is labelled for its use on this form.
			componOperadora.SearchProvider = new BrabevexProviderInfo(@"", @"FrmAgenteComercial", @"PelsaZa.SGE.Fronteira",
				@"SelAgenteComercial", @"", @"Operadora");
			componOperadora.ExpandProvider = new BrabevexProviderInfo(@"", @"FrmAgenteComercial", @"PelsaZa.SGE.Fronteira",
				@"FrmAgenteComercial", @"", @"Operadora");

			// Date and numeric fields get no SearchControl, PFControl or server provider. Each is
			// configured with its label and input controls, the two handlers and one client
			// provider.
			componDataInicio.Name = "DataInicio";
			componDataInicio.SourceName = "DataInicio";
			componDataInicio.Container = componBrabevexFrm;
			componDataInicio.LabelControl = lblDataInicio;
			componDataInicio.EKControl = cpoDataInicio;
			componDataInicio.ValidatingHandler = new CancelEventHandler(cpoDataInicio_Validating);
			componDataInicio.GotFocusHandler = new EventHandler(cpoDataInicio_GotFocus);
			// DataInicio and DataTermino are both required. Nothing in this method relates one
			// date to the other.
			componDataInicio.Required = true;
			componDataInicio.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");

			componDataTermino.Name = "DataTermino";
			componDataTermino.SourceName = "DataTermino";
			componDataTermino.Container = componBrabevexFrm;
			componDataTermino.LabelControl = lblDataTermino;
			componDataTermino.EKControl = cpoDataTermino;
			componDataTermino.ValidatingHandler = new CancelEventHandler(cpoDataTermino_Validating);
			componDataTermino.GotFocusHandler = new EventHandler(cpoDataTermino_GotFocus);
			componDataTermino.Required = true;
			// All five date fields use BrabevexDate with an empty parameter string, so no limit is
			// set here for any of them.
			componDataTermino.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");

			// PrevisaoAtendimento is the optional numeric field. DiaVencimento and
			// PeriodoReajuste, the other two BrabevexNum fields, are required.
			componPrevisaoAtendimento.Name = "PrevisaoAtendimento";
			componPrevisaoAtendimento.SourceName = "PrevisaoAtendimento";
			componPrevisaoAtendimento.Container = componBrabevexFrm;
			componPrevisaoAtendimento.LabelControl = lblPrevisaoAtendimento;
			componPrevisaoAtendimento.EKControl = cpoPrevisaoAtendimento;
			componPrevisaoAtendimento.ValidatingHandler = new CancelEventHandler(cpoPrevisaoAtendimento_Validating);
			componPrevisaoAtendimento.GotFocusHandler = new EventHandler(cpoPrevisaoAtendimento_GotFocus);
			componPrevisaoAtendimento.Required = false;
			// PrevisaoAtendimento is an optional BrabevexNatural field, with the parameter string
			// given in its client provider.
			componPrevisaoAtendimento.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNatural", @"v,4", @"");

			// DataIncorporacao is optional and is configured exactly like the required date fields
			// except for its Required flag.
			componDataIncorporacao.Name = "DataIncorporacao";
			componDataIncorporacao.SourceName = "DataIncorporacao";
			componDataIncorporacao.Container = componBrabevexFrm;
			componDataIncorporacao.LabelControl = lblDataIncorporacao;
			componDataIncorporacao.EKControl = cpoDataIncorporacao;
			componDataIncorporacao.ValidatingHandler = new CancelEventHandler(cpoDataIncorporacao_Validating);
			componDataIncorporacao.GotFocusHandler = new EventHandler(cpoDataIncorporacao_GotFocus);
			componDataIncorporacao.Required = false;
			componDataIncorporacao.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");

			// TipoEstabelecimento is a required lookup. It is the only other field besides
			// TipoContrato whose search and expand providers open forms from this form's own
			// frontier namespace.
			componTipoEstabelecimento.Name = "TipoEstabelecimento";
			componTipoEstabelecimento.SourceName = "TipoEstabelecimento";
			componTipoEstabelecimento.Container = componBrabevexFrm;
			componTipoEstabelecimento.LabelControl = lblTipoEstabelecimento;
			componTipoEstabelecimento.EKControl = cpoTipoEstabelecimento;
			componTipoEstabelecimento.ValidatingHandler = new CancelEventHandler(cpoTipoEstabelecimento_Validating);
			componTipoEstabelecimento.GotFocusHandler = new EventHandler(cpoTipoEstabelecimento_GotFocus);
			componTipoEstabelecimento.SearchControl = btnTipoEstabelecimento;
			componTipoEstabelecimento.PFControl = lblTipoEstabelecimentoPF;
			componTipoEstabelecimento.Required = true;
			componTipoEstabelecimento.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,6", @"");
			componTipoEstabelecimento.ServerProvider = new BrabevexProviderInfo(@"", @"e-ControleServicos", @"PelsaZa.SGE.Servicos.CtrlServicos.Entidade",
				@"TipoEstabelecimento", @"", @"");
			componTipoEstabelecimento.SearchProvider = new BrabevexProviderInfo(@"", @"FrmTipoEstabelecimento", @"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				@"SelTipoEstabelecimento", @"", @"Tipo de Estabelecimento");
			componTipoEstabelecimento.ExpandProvider = new BrabevexProviderInfo(@"", @"FrmTipoEstabelecimento", @"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				@"FrmTipoEstabelecimento", @"", @"Tipo de Estabelecimento");

			// DataInstalacao is optional, with the same BrabevexDate provider as the other date
			// fields.
			componDataInstalacao.Name = "DataInstalacao";
			componDataInstalacao.SourceName = "DataInstalacao";
			componDataInstalacao.Container = componBrabevexFrm;
			componDataInstalacao.LabelControl = lblDataInstalacao;
			componDataInstalacao.EKControl = cpoDataInstalacao;
			componDataInstalacao.ValidatingHandler = new CancelEventHandler(cpoDataInstalacao_Validating);
			componDataInstalacao.GotFocusHandler = new EventHandler(cpoDataInstalacao_GotFocus);
			componDataInstalacao.Required = false;
			componDataInstalacao.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");

			// Ativo is required and takes a DValueHandler, cpoAtivo_GetDValue, while the optional
			// Especial has none. Apart from Ativo, only the hidden FiltroEmpresa gets a
			// DValueHandler.
			componAtivo.Name = "Ativo";
			componAtivo.SourceName = "Ativo";
			componAtivo.Container = componBrabevexFrm;
			componAtivo.EKControl = cpoAtivo;
			componAtivo.ValidatingHandler = new CancelEventHandler(cpoAtivo_Validating);
			componAtivo.GotFocusHandler = new EventHandler(cpoAtivo_GotFocus);
			componAtivo.Required = true;
			componAtivo.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoAtivo_GetDValue);

			// Especial has only its name, container, input control and handlers set. It has no
			// label, no provider and no DValueHandler.
			componEspecial.Name = "Especial";
			componEspecial.SourceName = "Especial";
			componEspecial.Container = componBrabevexFrm;
			componEspecial.EKControl = cpoEspecial;
			componEspecial.ValidatingHandler = new CancelEventHandler(cpoEspecial_Validating);
			componEspecial.GotFocusHandler = new EventHandler(cpoEspecial_GotFocus);
			componEspecial.Required = false;

			// Here Name and SourceName differ. The component is called DiaVencimento, but its
			// SourceName is DiaPagamentoMensal. Observacoes is split the same way, and so is each
			// grid, for example ListaResponsavel and ContratoResponsavel, so keep the two strings
			// separate when editing.
			componDiaVencimento.Name = "DiaVencimento";
			componDiaVencimento.SourceName = "DiaPagamentoMensal";
			componDiaVencimento.Container = componBrabevexFrm;
			componDiaVencimento.LabelControl = lblDiaVencimento;
			componDiaVencimento.EKControl = cpoDiaVencimento;
			componDiaVencimento.ValidatingHandler = new CancelEventHandler(cpoDiaVencimento_Validating);
			componDiaVencimento.GotFocusHandler = new EventHandler(cpoDiaVencimento_GotFocus);
			componDiaVencimento.Required = true;
			// DiaVencimento is a required BrabevexNatural field, bound as described above to
			// DiaPagamentoMensal.
			componDiaVencimento.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNatural", @"v,2", @"");

			// DataCarencia is optional and uses the same date provider as the other four date
			// fields.
			componDataCarencia.Name = "DataCarencia";
			componDataCarencia.SourceName = "DataCarencia";
			componDataCarencia.Container = componBrabevexFrm;
			componDataCarencia.LabelControl = lblDataCarencia;
			componDataCarencia.EKControl = cpoDataCarencia;
			componDataCarencia.ValidatingHandler = new CancelEventHandler(cpoDataCarencia_Validating);
			componDataCarencia.GotFocusHandler = new EventHandler(cpoDataCarencia_GotFocus);
			componDataCarencia.Required = false;
			componDataCarencia.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");

			// This required lookup resolves against CentroResultado in e-SGE. Search and expand go
			// through SelCentroResultado and FrmCentroResultado in PelsaZa.SGE.Fronteira.
			componCentroResultadoContrato.Name = "CentroResultadoContrato";
			componCentroResultadoContrato.SourceName = "CentroResultadoContrato";
			componCentroResultadoContrato.Container = componBrabevexFrm;
			componCentroResultadoContrato.LabelControl = lblCentroResultadoContrato;
			componCentroResultadoContrato.EKControl = cpoCentroResultadoContrato;
			componCentroResultadoContrato.ValidatingHandler = new CancelEventHandler(cpoCentroResultadoContrato_Validating);
			componCentroResultadoContrato.GotFocusHandler = new EventHandler(cpoCentroResultadoContrato_GotFocus);
			componCentroResultadoContrato.SearchControl = btnCentroResultadoContrato;
			componCentroResultadoContrato.PFControl = lblCentroResultadoContratoPF;
			componCentroResultadoContrato.Required = true;
			// Index 0 here is a BrabevexString, while most other code lookups start with a
			// BrabevexWord.
			componCentroResultadoContrato.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", @"v,32", @"");
			// Centro de resultado combines a BrabevexString at index 0 with a BrabevexNatural at index
			// 1. Keep the indices and the parameter strings exactly as written.
			componCentroResultadoContrato.ClientProviders[1] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNatural", @"V,6", @"");
			componCentroResultadoContrato.ServerProvider = new BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade",
				@"CentroResultado", @"", @"");
			componCentroResultadoContrato.SearchProvider = new BrabevexProviderInfo(@"", @"FrmCentroResultado", @"PelsaZa.SGE.Fronteira",
				@"SelCentroResultado", @"", @"Centro de Resultado");
			componCentroResultadoContrato.ExpandProvider = new BrabevexProviderInfo(@"", @"FrmCentroResultado", @"PelsaZa.SGE.Fronteira",
				@"FrmCentroResultado", @"", @"Centro de Resultado");

			// PercentualImpostos is an optional form-level percentage with a BrabevexPercent
			// provider and an empty parameter string. The per-tax rates are kept separately in the
			// Valor column of the Impostos grid, which uses the same provider type.
			componPercentualImpostos.Name = "PercentualImpostos";
			componPercentualImpostos.SourceName = "PercentualImpostos";
			componPercentualImpostos.Container = componBrabevexFrm;
			componPercentualImpostos.LabelControl = lblPercentualImpostos;
			componPercentualImpostos.EKControl = cpoPercentualImpostos;
			componPercentualImpostos.ValidatingHandler = new CancelEventHandler(cpoPercentualImpostos_Validating);
			componPercentualImpostos.GotFocusHandler = new EventHandler(cpoPercentualImpostos_GotFocus);
			componPercentualImpostos.Required = false;
			componPercentualImpostos.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexPercent", @"", @"");

			// IndiceReajuste is the only field on the form whose server entity, Moeda, lives in
			// e-OfficeManager. The IndiceReajuste column of the Ajustes grid uses the same entity
			// and the same client provider string, but that column is optional while this field is
			// required.
			componIndiceReajuste.Name = "IndiceReajuste";
			componIndiceReajuste.SourceName = "IndiceReajuste";
			componIndiceReajuste.Container = componBrabevexFrm;
			componIndiceReajuste.LabelControl = lblIndiceReajuste;
			componIndiceReajuste.EKControl = cpoIndiceReajuste;
			componIndiceReajuste.ValidatingHandler = new CancelEventHandler(cpoIndiceReajuste_Validating);
			componIndiceReajuste.GotFocusHandler = new EventHandler(cpoIndiceReajuste_GotFocus);
			componIndiceReajuste.SearchControl = btnIndiceReajuste;
			componIndiceReajuste.PFControl = lblIndiceReajustePF;
			componIndiceReajuste.Required = true;
			componIndiceReajuste.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"V,7", @"");
			componIndiceReajuste.ServerProvider = new BrabevexProviderInfo(@"", @"e-OfficeManager", @"PelsaZa.OfficeManager.Entidade",
				@"Moeda", @"", @"");
			// Search and expand open SelMoeda and FrmMoeda from PelsaZa.OfficeManager.Fronteira,
			// under the caption 'Índice de Reajuste'.
			componIndiceReajuste.SearchProvider = new BrabevexProviderInfo(@"", @"FrmMoeda", @"PelsaZa.OfficeManager.Fronteira",
				@"SelMoeda", @"", @"Índice de Reajuste");
			componIndiceReajuste.ExpandProvider = new BrabevexProviderInfo(@"", @"FrmMoeda", @"PelsaZa.OfficeManager.Fronteira",
				@"FrmMoeda", @"", @"Índice de Reajuste");

			// PeriodoReajuste is required, like DiaVencimento.
			componPeriodoReajuste.Name = "PeriodoReajuste";
			componPeriodoReajuste.SourceName = "PeriodoReajuste";
			componPeriodoReajuste.Container = componBrabevexFrm;
			componPeriodoReajuste.LabelControl = lblPeriodoReajuste;
			componPeriodoReajuste.EKControl = cpoPeriodoReajuste;
			componPeriodoReajuste.ValidatingHandler = new CancelEventHandler(cpoPeriodoReajuste_Validating);
			componPeriodoReajuste.GotFocusHandler = new EventHandler(cpoPeriodoReajuste_GotFocus);
			componPeriodoReajuste.Required = true;
			// PeriodoReajuste is a required BrabevexInteger, not a BrabevexNatural like the other
			// numeric fields.
			componPeriodoReajuste.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexInteger", @"v,3", @"");

			// Grid columns get a Label string in place of a LabelControl and no EK control. Their
			// layout comes from DataAlign, DataLength, PfLength and PfType. Every grid's AutoID
			// column is set up the same way: hidden, required, LEFT aligned, DataLength 9,
			// PfLength 0 and PfType 0.
			componDgListaResponsavelAutoID.Name = "AutoID";
			componDgListaResponsavelAutoID.SourceName = "AutoID";
			componDgListaResponsavelAutoID.Container = componDgListaResponsavel;
			componDgListaResponsavelAutoID.Label = "Identificador Automático";
			componDgListaResponsavelAutoID.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgListaResponsavelAutoID.DataLength = 9;
			componDgListaResponsavelAutoID.PfLength = 0;
			componDgListaResponsavelAutoID.PfType = 0;
			componDgListaResponsavelAutoID.Required = true;
			componDgListaResponsavelAutoID.Visible = false;

			// Name, SourceName, Label and the server entity of this column all take PACOTE_ERROS,
			// and so does the expand filter of each grid. Changing that constant therefore changes
			// every one of these settings in all six grids at once.
			componDgListaResponsavelContrato.Name = PACOTE_ERROS;
			componDgListaResponsavelContrato.SourceName = PACOTE_ERROS;
			componDgListaResponsavelContrato.Container = componDgListaResponsavel;
			componDgListaResponsavelContrato.Label = PACOTE_ERROS;
			componDgListaResponsavelContrato.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			// Hidden contract reference, typed as BrabevexAutoNum on the client side. It is required
			// in this grid but optional in the rescission grid.
			componDgListaResponsavelContrato.DataLength = 9;
			componDgListaResponsavelContrato.PfLength = 30;
			// Each hidden contract column uses PfType 1 with PfLength 30 and DataLength 9.
			componDgListaResponsavelContrato.PfType = 1;
			componDgListaResponsavelContrato.Required = true;
			componDgListaResponsavelContrato.Visible = false;
			componDgListaResponsavelContrato.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexAutoNum", @"", @"");
			componDgListaResponsavelContrato.ServerProvider = new BrabevexProviderInfo(@"", @"e-ControleServicos", @"PelsaZa.SGE.Servicos.CtrlServicos.Entidade",
				PACOTE_ERROS, @"", @"");

			// Responsavel is the visible lookup column. It uses a BrabevexString client provider
			// and the e-SGE Responsavel entity. No grid column gets a SearchProvider or
			// ExpandProvider; only the grids themselves get an ExpandProvider.
			componDgListaResponsavelResponsavel.Name = "Responsavel";
			componDgListaResponsavelResponsavel.SourceName = "Responsavel";
			componDgListaResponsavelResponsavel.Container = componDgListaResponsavel;
			componDgListaResponsavelResponsavel.Label = "Responsável";
			componDgListaResponsavelResponsavel.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgListaResponsavelResponsavel.DataLength = 9;
			componDgListaResponsavelResponsavel.PfLength = 35;
			// Responsavel, Cargo and Taxa use PfType 0. The other visible lookup columns (Imposto,
			// TipoAjuste and the Ajustes IndiceReajuste) use PfType 1, the value the hidden
			// contract columns use.
			componDgListaResponsavelResponsavel.PfType = 0;
			componDgListaResponsavelResponsavel.Required = true;
			componDgListaResponsavelResponsavel.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", @"v,15", @"");
			componDgListaResponsavelResponsavel.ServerProvider = new BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade",
				@"Responsavel", @"", @"");

			// Cargo is optional and is the only grid column with Enabled set to false. It resolves
			// against the e-SGE Funcao entity.
			componDgListaResponsavelCargo.Name = "Cargo";
			componDgListaResponsavelCargo.SourceName = "Cargo";
			componDgListaResponsavelCargo.Container = componDgListaResponsavel;
			componDgListaResponsavelCargo.Label = "Cargo";
			componDgListaResponsavelCargo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgListaResponsavelCargo.DataLength = 9;
			componDgListaResponsavelCargo.PfLength = 15;
			componDgListaResponsavelCargo.PfType = 0;
			componDgListaResponsavelCargo.Required = false;
			componDgListaResponsavelCargo.Enabled = false;
			componDgListaResponsavelCargo.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,5", @"");
			componDgListaResponsavelCargo.ServerProvider = new BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade",
				@"Funcao", @"", @"");

			// Name and ObjectName are both 'ListaResponsavel', while SourceName is
			// 'ContratoResponsavel'. Every grid follows this pattern, with its SourceName
			// differing from its Name. The grid itself hangs off componBrabevexFrm and drives the
			// WinForms dgListaResponsavel.
			componDgListaResponsavel.Name = "ListaResponsavel";
			componDgListaResponsavel.ObjectName = "ListaResponsavel";
			componDgListaResponsavel.SourceName = "ContratoResponsavel";
			componDgListaResponsavel.Container = componBrabevexFrm;
			componDgListaResponsavel.LabelControl = lblListaResponsavel;
			componDgListaResponsavel.GridControl = dgListaResponsavel;
			// All six grids are set to GRID_TYPE.COMPOSITION.
			componDgListaResponsavel.GridType = BrabevexGrid.GRID_TYPE.COMPOSITION;
			// Expanding this grid opens FrmResponsavelContrato from this form's namespace, under
			// the caption 'Lista de Responsáveis'.
			componDgListaResponsavel.ExpandProvider = new BrabevexProviderInfo(@"", @"FrmResponsavelContrato", @"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				@"FrmResponsavelContrato", @"", @"Lista de Responsáveis");
			// The expand filter compares PACOTE_ERROS with '=' as VALUE_TYPE.OBJECT. Its value
			// argument is null here, and this method never fills it. Index 0 is the only filter
			// slot set on any grid.
			componDgListaResponsavel.ExpandFiltersDef[0] = new BrabevexFilterDef(PACOTE_ERROS, @"", @"=",
				BrabevexFilterDef.VALUE_TYPE.OBJECT, null);
			// Every grid gets the same eight handlers: New, Edit, Delete, Expand, Undo,
			// MountColumns, Fill and MountRow. Each is bound to a dg method named after the grid,
			// so a new grid block needs all eight methods on the form, with matching delegate
			// signatures, for this code to compile.
			componDgListaResponsavel.NewHandler = new EventHandler(dgListaResponsavel_New_Click);
			componDgListaResponsavel.EditHandler = new EventHandler(dgListaResponsavel_Edit_Click);
			componDgListaResponsavel.DeleteHandler = new EventHandler(dgListaResponsavel_Delete_Click);
			componDgListaResponsavel.ExpandHandler = new EventHandler(dgListaResponsavel_Expand_Click);
			componDgListaResponsavel.UndoHandler = new EventHandler(dgListaResponsavel_Undo_Click);
			componDgListaResponsavel.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgListaResponsavel_MountColumns);
			componDgListaResponsavel.FillHandler = new BrabevexGridFillHandler(dgListaResponsavel_Fill);
			componDgListaResponsavel.MountRowHandler = new BrabevexGridMountRowHandler(dgListaResponsavel_MountRow);

			// Senha is optional, like ContraSenha. The component is a BrabevexText, while its
			// client provider is a BrabevexString.
			componSenha.Name = "Senha";
			componSenha.SourceName = "Senha";
			componSenha.Container = componBrabevexFrm;
			componSenha.LabelControl = lblSenha;
			componSenha.EKControl = cpoSenha;
			componSenha.ValidatingHandler = new CancelEventHandler(cpoSenha_Validating);
			componSenha.GotFocusHandler = new EventHandler(cpoSenha_GotFocus);
			componSenha.Required = false;
			// Senha and ContraSenha are ordinary BrabevexString fields with identical providers.
			// Nothing in this method compares the two values.
			componSenha.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", @"v,8", @"");

			componContraSenha.Name = "ContraSenha";
			componContraSenha.SourceName = "ContraSenha";
			componContraSenha.Container = componBrabevexFrm;
			componContraSenha.LabelControl = lblContraSenha;
			componContraSenha.EKControl = cpoContraSenha;
			componContraSenha.ValidatingHandler = new CancelEventHandler(cpoContraSenha_Validating);
			componContraSenha.GotFocusHandler = new EventHandler(cpoContraSenha_GotFocus);
			componContraSenha.Required = false;
			componContraSenha.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", @"v,8", @"");

			// This is the AutoID column of the Recisao grid, set up like the AutoID column of
			// every other grid.
			componDgRecisaoAutoID.Name = "AutoID";
			componDgRecisaoAutoID.SourceName = "AutoID";
			componDgRecisaoAutoID.Container = componDgRecisao;
			componDgRecisaoAutoID.Label = "Identificador Automático";
			componDgRecisaoAutoID.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgRecisaoAutoID.DataLength = 9;
			componDgRecisaoAutoID.PfLength = 0;
			componDgRecisaoAutoID.PfType = 0;
			componDgRecisaoAutoID.Required = true;
			componDgRecisaoAutoID.Visible = false;

			// This contract column differs from the other five only in being optional.
			componDgRecisaoContrato.Name = PACOTE_ERROS;
			componDgRecisaoContrato.SourceName = PACOTE_ERROS;
			componDgRecisaoContrato.Container = componDgRecisao;
			componDgRecisaoContrato.Label = PACOTE_ERROS;
			componDgRecisaoContrato.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgRecisaoContrato.DataLength = 9;
			componDgRecisaoContrato.PfLength = 30;
			componDgRecisaoContrato.PfType = 1;
			componDgRecisaoContrato.Required = false;
			componDgRecisaoContrato.Visible = false;
			componDgRecisaoContrato.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexAutoNum", @"", @"");
			componDgRecisaoContrato.ServerProvider = new BrabevexProviderInfo(@"", @"e-ControleServicos", @"PelsaZa.SGE.Servicos.CtrlServicos.Entidade",
				PACOTE_ERROS, @"", @"");

			// Every date column in a grid uses DataLength 10, PfLength 14 and a BrabevexDate
			// provider. The Data and DataFinal columns of Ajustes use the same values.
			componDgRecisaoData.Name = "Data";
			componDgRecisaoData.SourceName = "Data";
			componDgRecisaoData.Container = componDgRecisao;
			componDgRecisaoData.Label = "Data";
			componDgRecisaoData.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgRecisaoData.DataLength = 10;
			componDgRecisaoData.PfLength = 14;
			componDgRecisaoData.PfType = 0;
			componDgRecisaoData.Required = true;
			componDgRecisaoData.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");

			componDgRecisaoTermo.Name = "Termo";
			componDgRecisaoTermo.SourceName = "Termo";
			componDgRecisaoTermo.Container = componDgRecisao;
			componDgRecisaoTermo.Label = "Termo de rescisão";
			componDgRecisaoTermo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			// DataLength 0 with a BrabevexText provider is used for free-text columns. The same
			// pairing appears on the equipment description column, and only PfLength limits how
			// much is shown.
			componDgRecisaoTermo.DataLength = 0;
			componDgRecisaoTermo.PfLength = 255;
			componDgRecisaoTermo.PfType = 0;
			// Termo is required even though its DataLength is 0.
			componDgRecisaoTermo.Required = true;
			componDgRecisaoTermo.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexText", @"", @"");

			// Name and ObjectName are 'Recisao' and SourceName is 'ContratoNaRecisao'. Expanding
			// this grid opens FrmTermoRecisao.
			componDgRecisao.Name = "Recisao";
			componDgRecisao.ObjectName = "Recisao";
			componDgRecisao.SourceName = "ContratoNaRecisao";
			componDgRecisao.Container = componBrabevexFrm;
			componDgRecisao.LabelControl = lblRecisao;
			componDgRecisao.GridControl = dgRecisao;
			componDgRecisao.GridType = BrabevexGrid.GRID_TYPE.COMPOSITION;
			componDgRecisao.ExpandProvider = new BrabevexProviderInfo(@"", @"FrmTermoRecisao", @"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				@"FrmTermoRecisao", @"", @"Lista de Termos de Recisão");
			componDgRecisao.ExpandFiltersDef[0] = new BrabevexFilterDef(PACOTE_ERROS, @"", @"=",
				BrabevexFilterDef.VALUE_TYPE.OBJECT, null);
			componDgRecisao.NewHandler = new EventHandler(dgRecisao_New_Click);
			componDgRecisao.EditHandler = new EventHandler(dgRecisao_Edit_Click);
			componDgRecisao.DeleteHandler = new EventHandler(dgRecisao_Delete_Click);
			componDgRecisao.ExpandHandler = new EventHandler(dgRecisao_Expand_Click);
			componDgRecisao.UndoHandler = new EventHandler(dgRecisao_Undo_Click);
			componDgRecisao.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgRecisao_MountColumns);
			componDgRecisao.FillHandler = new BrabevexGridFillHandler(dgRecisao_Fill);
			componDgRecisao.MountRowHandler = new BrabevexGridMountRowHandler(dgRecisao_MountRow);

			// Observacoes is bound to the source 'Observacao' under the name 'Observacoes'. It is
			// optional, and its BrabevexText client provider has no parameter string, the same
			// provider the free-text grid columns use.
			componObservacoes.Name = "Observacoes";
			componObservacoes.SourceName = "Observacao";
			componObservacoes.Container = componBrabevexFrm;
			componObservacoes.LabelControl = lblObservacoes;
			componObservacoes.EKControl = cpoObservacoes;
			componObservacoes.ValidatingHandler = new CancelEventHandler(cpoObservacoes_Validating);
			componObservacoes.GotFocusHandler = new EventHandler(cpoObservacoes_GotFocus);
			componObservacoes.Required = false;
			componObservacoes.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexText", @"", @"");

			// The Label here is written 'Indentificador Automático'. The column itself is
			// configured like every other AutoID column.
			componDgImpostosAutoID.Name = "AutoID";
			componDgImpostosAutoID.SourceName = "AutoID";
			componDgImpostosAutoID.Container = componDgImpostos;
			componDgImpostosAutoID.Label = "Indentificador Automático";
			componDgImpostosAutoID.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgImpostosAutoID.DataLength = 9;
			componDgImpostosAutoID.PfLength = 0;
			componDgImpostosAutoID.PfType = 0;
			componDgImpostosAutoID.Required = true;
			componDgImpostosAutoID.Visible = false;

			componDgImpostosContrato.Name = PACOTE_ERROS;
			componDgImpostosContrato.SourceName = PACOTE_ERROS;
			componDgImpostosContrato.Container = componDgImpostos;
			componDgImpostosContrato.Label = PACOTE_ERROS;
			componDgImpostosContrato.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgImpostosContrato.DataLength = 9;
			componDgImpostosContrato.PfLength = 30;
			componDgImpostosContrato.PfType = 1;
			componDgImpostosContrato.Required = true;
			componDgImpostosContrato.Visible = false;
			componDgImpostosContrato.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexAutoNum", @"", @"");
			componDgImpostosContrato.ServerProvider = new BrabevexProviderInfo(@"", @"e-ControleServicos", @"PelsaZa.SGE.Servicos.CtrlServicos.Entidade",
				PACOTE_ERROS, @"", @"");

			// Imposto is a required lookup on the e-SGE ImpostoNaFonte entity, with a BrabevexWord
			// client provider and PfType 1.
			componDgImpostosImposto.Name = "Imposto";
			componDgImpostosImposto.SourceName = "Imposto";
			componDgImpostosImposto.Container = componDgImpostos;
			componDgImpostosImposto.Label = "Imposto";
			componDgImpostosImposto.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgImpostosImposto.DataLength = 9;
			componDgImpostosImposto.PfLength = 36;
			componDgImpostosImposto.PfType = 1;
			componDgImpostosImposto.Required = true;
			componDgImpostosImposto.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"V,4", @"");
			componDgImpostosImposto.ServerProvider = new BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade",
				@"ImpostoNaFonte", @"", @"");

			// Both percentage settings used in the grids, DataLength 15 and LEFT alignment, appear
			// here. The two percentage columns of Ajustes use the same pair, and Valor is required
			// like them.
			componDgImpostosValor.Name = "Valor";
			componDgImpostosValor.SourceName = "Valor";
			componDgImpostosValor.Container = componDgImpostos;
			componDgImpostosValor.Label = "Aliquota para Contrato";
			componDgImpostosValor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgImpostosValor.DataLength = 15;
			componDgImpostosValor.PfLength = 22;
			componDgImpostosValor.PfType = 0;
			componDgImpostosValor.Required = true;
			componDgImpostosValor.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexPercent", @"", @"");

			// The Impostos grid is bound to 'ImpostoNoContrato' and expands into
			// FrmAliquotaContrato under the caption 'Impostos'.
			componDgImpostos.Name = "Impostos";
			componDgImpostos.ObjectName = "Impostos";
			componDgImpostos.SourceName = "ImpostoNoContrato";
			componDgImpostos.Container = componBrabevexFrm;
			componDgImpostos.LabelControl = lblImpostos;
			componDgImpostos.GridControl = dgImpostos;
			componDgImpostos.GridType = BrabevexGrid.GRID_TYPE.COMPOSITION;
			componDgImpostos.ExpandProvider = new BrabevexProviderInfo(@"", @"FrmAliquotaContrato", @"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				@"FrmAliquotaContrato", @"", @"Impostos");
			componDgImpostos.ExpandFiltersDef[0] = new BrabevexFilterDef(PACOTE_ERROS, @"", @"=",
				BrabevexFilterDef.VALUE_TYPE.OBJECT, null);
			componDgImpostos.NewHandler = new EventHandler(dgImpostos_New_Click);
			componDgImpostos.EditHandler = new EventHandler(dgImpostos_Edit_Click);
			componDgImpostos.DeleteHandler = new EventHandler(dgImpostos_Delete_Click);
			componDgImpostos.ExpandHandler = new EventHandler(dgImpostos_Expand_Click);
			componDgImpostos.UndoHandler = new EventHandler(dgImpostos_Undo_Click);
			componDgImpostos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgImpostos_MountColumns);
			componDgImpostos.FillHandler = new BrabevexGridFillHandler(dgImpostos_Fill);
			componDgImpostos.MountRowHandler = new BrabevexGridMountRowHandler(dgImpostos_MountRow);

			// This grid's AutoID column is named and sourced as 'AutoId'. Every other setting
			// matches the AutoID columns of the other grids.
			componDgTaxasContratoAutoId.Name = "AutoId";
			componDgTaxasContratoAutoId.SourceName = "AutoId";
			componDgTaxasContratoAutoId.Container = componDgTaxasContrato;
			componDgTaxasContratoAutoId.Label = "Identificador Automático";
			componDgTaxasContratoAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgTaxasContratoAutoId.DataLength = 9;
			componDgTaxasContratoAutoId.PfLength = 0;
			componDgTaxasContratoAutoId.PfType = 0;
			componDgTaxasContratoAutoId.Required = true;
			componDgTaxasContratoAutoId.Visible = false;

			componDgTaxasContratoContrato.Name = PACOTE_ERROS;
			componDgTaxasContratoContrato.SourceName = PACOTE_ERROS;
			componDgTaxasContratoContrato.Container = componDgTaxasContrato;
			componDgTaxasContratoContrato.Label = PACOTE_ERROS;
			componDgTaxasContratoContrato.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgTaxasContratoContrato.DataLength = 9;
			componDgTaxasContratoContrato.PfLength = 30;
			componDgTaxasContratoContrato.PfType = 1;
			componDgTaxasContratoContrato.Required = true;
			componDgTaxasContratoContrato.Visible = false;
			componDgTaxasContratoContrato.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexAutoNum", @"", @"");
			componDgTaxasContratoContrato.ServerProvider = new BrabevexProviderInfo(@"", @"e-ControleServicos", @"PelsaZa.SGE.Servicos.CtrlServicos.Entidade",
				PACOTE_ERROS, @"", @"");

			// Taxa is the single visible column of this grid. It is a required lookup on the Taxa
			// entity in e-ControleServicos.
			componDgTaxasContratoTaxa.Name = "Taxa";
			componDgTaxasContratoTaxa.SourceName = "Taxa";
			componDgTaxasContratoTaxa.Container = componDgTaxasContrato;
			componDgTaxasContratoTaxa.Label = "Taxa";
			componDgTaxasContratoTaxa.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgTaxasContratoTaxa.DataLength = 9;
			componDgTaxasContratoTaxa.PfLength = 20;
			componDgTaxasContratoTaxa.PfType = 0;
			componDgTaxasContratoTaxa.Required = true;
			componDgTaxasContratoTaxa.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,6", @"");
			componDgTaxasContratoTaxa.ServerProvider = new BrabevexProviderInfo(@"", @"e-ControleServicos", @"PelsaZa.SGE.Servicos.CtrlServicos.Entidade",
				@"Taxa", @"", @"");

			// The TaxasContrato grid is bound to 'TaxaContrato' and expands into FrmTaxaContrato.
			componDgTaxasContrato.Name = "TaxasContrato";
			componDgTaxasContrato.ObjectName = "TaxasContrato";
			componDgTaxasContrato.SourceName = "TaxaContrato";
			componDgTaxasContrato.Container = componBrabevexFrm;
			componDgTaxasContrato.LabelControl = lblTaxasContrato;
			componDgTaxasContrato.GridControl = dgTaxasContrato;
			componDgTaxasContrato.GridType = BrabevexGrid.GRID_TYPE.COMPOSITION;
			componDgTaxasContrato.ExpandProvider = new BrabevexProviderInfo(@"", @"FrmTaxaContrato", @"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				@"FrmTaxaContrato", @"", @"Taxas no Contrato");
			componDgTaxasContrato.ExpandFiltersDef[0] = new BrabevexFilterDef(PACOTE_ERROS, @"", @"=",
				BrabevexFilterDef.VALUE_TYPE.OBJECT, null);
			componDgTaxasContrato.NewHandler = new EventHandler(dgTaxasContrato_New_Click);
			componDgTaxasContrato.EditHandler = new EventHandler(dgTaxasContrato_Edit_Click);
			componDgTaxasContrato.DeleteHandler = new EventHandler(dgTaxasContrato_Delete_Click);
			componDgTaxasContrato.ExpandHandler = new EventHandler(dgTaxasContrato_Expand_Click);
			componDgTaxasContrato.UndoHandler = new EventHandler(dgTaxasContrato_Undo_Click);
			componDgTaxasContrato.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgTaxasContrato_MountColumns);
			componDgTaxasContrato.FillHandler = new BrabevexGridFillHandler(dgTaxasContrato_Fill);
			componDgTaxasContrato.MountRowHandler = new BrabevexGridMountRowHandler(dgTaxasContrato_MountRow);

			// This is the AutoID column of Ajustes, set up like the AutoID column of every other
			// grid, with the Label 'Identificador Automatico'.
			componDgAjustesAutoID.Name = "AutoID";
			componDgAjustesAutoID.SourceName = "AutoID";
			componDgAjustesAutoID.Container = componDgAjustes;
			componDgAjustesAutoID.Label = "Identificador Automatico";
			componDgAjustesAutoID.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAjustesAutoID.DataLength = 9;
			componDgAjustesAutoID.PfLength = 0;
			componDgAjustesAutoID.PfType = 0;
			componDgAjustesAutoID.Required = true;
			componDgAjustesAutoID.Visible = false;

			componDgAjustesContrato.Name = PACOTE_ERROS;
			componDgAjustesContrato.SourceName = PACOTE_ERROS;
			componDgAjustesContrato.Container = componDgAjustes;
			componDgAjustesContrato.Label = PACOTE_ERROS;
			componDgAjustesContrato.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAjustesContrato.DataLength = 9;
			componDgAjustesContrato.PfLength = 30;
			componDgAjustesContrato.PfType = 1;
			componDgAjustesContrato.Required = true;
			componDgAjustesContrato.Visible = false;
			componDgAjustesContrato.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexAutoNum", @"", @"");
			componDgAjustesContrato.ServerProvider = new BrabevexProviderInfo(@"", @"e-ControleServicos", @"PelsaZa.SGE.Servicos.CtrlServicos.Entidade",
				PACOTE_ERROS, @"", @"");

			// Data (labelled 'Data Inicial') is required and DataFinal is optional. This method
			// sets no rule relating the two dates.
			componDgAjustesData.Name = "Data";
			componDgAjustesData.SourceName = "Data";
			componDgAjustesData.Container = componDgAjustes;
			componDgAjustesData.Label = "Data Inicial";
			componDgAjustesData.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAjustesData.DataLength = 10;
			componDgAjustesData.PfLength = 14;
			componDgAjustesData.PfType = 0;
			componDgAjustesData.Required = true;
			componDgAjustesData.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");

			componDgAjustesDataFinal.Name = "DataFinal";
			componDgAjustesDataFinal.SourceName = "DataFinal";
			componDgAjustesDataFinal.Container = componDgAjustes;
			componDgAjustesDataFinal.Label = "Data final";
			componDgAjustesDataFinal.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAjustesDataFinal.DataLength = 10;
			componDgAjustesDataFinal.PfLength = 14;
			componDgAjustesDataFinal.PfType = 0;
			componDgAjustesDataFinal.Required = false;
			componDgAjustesDataFinal.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");

			// Label, lengths and a BrabevexWord provider are set for this column, together with the
			// SGE TipoAjuste server entity.
			componDgAjustesTipoAjuste.Name = "TipoAjuste";
			componDgAjustesTipoAjuste.SourceName = "TipoAjuste";
			componDgAjustesTipoAjuste.Container = componDgAjustes;
			componDgAjustesTipoAjuste.Label = "Tipo de Ajuste";
			componDgAjustesTipoAjuste.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAjustesTipoAjuste.DataLength = 9;
			componDgAjustesTipoAjuste.PfLength = 22;
			componDgAjustesTipoAjuste.PfType = 1;
			componDgAjustesTipoAjuste.Required = true;
			componDgAjustesTipoAjuste.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,6", @"");
			componDgAjustesTipoAjuste.ServerProvider = new BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade",
				@"TipoAjuste", @"", @"");

			// Unlike the form-level Observacoes, which uses BrabevexText, this column uses a
			// BrabevexString. Its DataLength is 130 and the same number appears in its parameter
			// string, while PfLength is 100.
			componDgAjustesObservacoes.Name = "Observacoes";
			componDgAjustesObservacoes.SourceName = "Observacoes";
			componDgAjustesObservacoes.Container = componDgAjustes;
			componDgAjustesObservacoes.Label = "Observações";
			componDgAjustesObservacoes.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAjustesObservacoes.DataLength = 130;
			componDgAjustesObservacoes.PfLength = 100;
			componDgAjustesObservacoes.PfType = 0;
			componDgAjustesObservacoes.Required = false;
			componDgAjustesObservacoes.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", @"v,130", @"");

			// This column is optional and reuses the Moeda entity of the required form-level
			// IndiceReajuste field.
			componDgAjustesIndiceReajuste.Name = "IndiceReajuste";
			componDgAjustesIndiceReajuste.SourceName = "IndiceReajuste";
			componDgAjustesIndiceReajuste.Container = componDgAjustes;
			componDgAjustesIndiceReajuste.Label = "Índice de Reajuste";
			componDgAjustesIndiceReajuste.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAjustesIndiceReajuste.DataLength = 9;
			componDgAjustesIndiceReajuste.PfLength = 18;
			componDgAjustesIndiceReajuste.PfType = 1;
			componDgAjustesIndiceReajuste.Required = false;
			componDgAjustesIndiceReajuste.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"V,7", @"");
			componDgAjustesIndiceReajuste.ServerProvider = new BrabevexProviderInfo(@"", @"e-OfficeManager", @"PelsaZa.OfficeManager.Entidade",
				@"Moeda", @"", @"");

			// Both reajuste percentages are required BrabevexPercent columns. They differ only in
			// their labels and in PfLength, 32 against 31.
			componDgAjustesPercReajusteAcumulado.Name = "PercReajusteAcumulado";
			componDgAjustesPercReajusteAcumulado.SourceName = "PercReajusteAcumulado";
			componDgAjustesPercReajusteAcumulado.Container = componDgAjustes;
			componDgAjustesPercReajusteAcumulado.Label = "Percentual de Reajuste Acumulado";
			componDgAjustesPercReajusteAcumulado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAjustesPercReajusteAcumulado.DataLength = 15;
			componDgAjustesPercReajusteAcumulado.PfLength = 32;
			componDgAjustesPercReajusteAcumulado.PfType = 0;
			componDgAjustesPercReajusteAcumulado.Required = true;
			componDgAjustesPercReajusteAcumulado.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexPercent", @"", @"");

			componDgAjustesPercentualReajusteAplicado.Name = "PercentualReajusteAplicado";
			componDgAjustesPercentualReajusteAplicado.SourceName = "PercentualReajusteAplicado";
			componDgAjustesPercentualReajusteAplicado.Container = componDgAjustes;
			componDgAjustesPercentualReajusteAplicado.Label = "Percentual de Reajuste Aplicado";
			componDgAjustesPercentualReajusteAplicado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAjustesPercentualReajusteAplicado.DataLength = 15;
			componDgAjustesPercentualReajusteAplicado.PfLength = 31;
			componDgAjustesPercentualReajusteAplicado.PfType = 0;
			componDgAjustesPercentualReajusteAplicado.Required = true;
			componDgAjustesPercentualReajusteAplicado.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexPercent", @"", @"");

			// The Ajustes grid is bound to 'AjusteDoContrato' and expands into
			// FrmAjusteContratual.
			componDgAjustes.Name = "Ajustes";
			componDgAjustes.ObjectName = "Ajustes";
			componDgAjustes.SourceName = "AjusteDoContrato";
			componDgAjustes.Container = componBrabevexFrm;
			componDgAjustes.LabelControl = lblAjustes;
			componDgAjustes.GridControl = dgAjustes;
			componDgAjustes.GridType = BrabevexGrid.GRID_TYPE.COMPOSITION;
			componDgAjustes.ExpandProvider = new BrabevexProviderInfo(@"", @"FrmAjusteContratual", @"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				@"FrmAjusteContratual", @"", @"Ajustes do Contrato");
			componDgAjustes.ExpandFiltersDef[0] = new BrabevexFilterDef(PACOTE_ERROS, @"", @"=",
				BrabevexFilterDef.VALUE_TYPE.OBJECT, null);
			componDgAjustes.NewHandler = new EventHandler(dgAjustes_New_Click);
			componDgAjustes.EditHandler = new EventHandler(dgAjustes_Edit_Click);
			componDgAjustes.DeleteHandler = new EventHandler(dgAjustes_Delete_Click);
			componDgAjustes.ExpandHandler = new EventHandler(dgAjustes_Expand_Click);
			componDgAjustes.UndoHandler = new EventHandler(dgAjustes_Undo_Click);
			componDgAjustes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAjustes_MountColumns);
			componDgAjustes.FillHandler = new BrabevexGridFillHandler(dgAjustes_Fill);
			componDgAjustes.MountRowHandler = new BrabevexGridMountRowHandler(dgAjustes_MountRow);

			// This is the AutoID column of ListaEquipamentos, set up like the AutoID column of
			// every other grid.
			componDgListaEquipamentosAutoID.Name = "AutoID";
			componDgListaEquipamentosAutoID.SourceName = "AutoID";
			componDgListaEquipamentosAutoID.Container = componDgListaEquipamentos;
			componDgListaEquipamentosAutoID.Label = "Identificador Automático";
			componDgListaEquipamentosAutoID.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgListaEquipamentosAutoID.DataLength = 9;
			componDgListaEquipamentosAutoID.PfLength = 0;
			componDgListaEquipamentosAutoID.PfType = 0;
			componDgListaEquipamentosAutoID.Required = true;
			componDgListaEquipamentosAutoID.Visible = false;

			componDgListaEquipamentosContrato.Name = PACOTE_ERROS;
			componDgListaEquipamentosContrato.SourceName = PACOTE_ERROS;
			componDgListaEquipamentosContrato.Container = componDgListaEquipamentos;
			componDgListaEquipamentosContrato.Label = PACOTE_ERROS;
			componDgListaEquipamentosContrato.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgListaEquipamentosContrato.DataLength = 9;
			componDgListaEquipamentosContrato.PfLength = 30;
			componDgListaEquipamentosContrato.PfType = 1;
			componDgListaEquipamentosContrato.Required = true;
			componDgListaEquipamentosContrato.Visible = false;
			componDgListaEquipamentosContrato.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexAutoNum", @"", @"");
			componDgListaEquipamentosContrato.ServerProvider = new BrabevexProviderInfo(@"", @"e-ControleServicos", @"PelsaZa.SGE.Servicos.CtrlServicos.Entidade",
				PACOTE_ERROS, @"", @"");

			// Codigo and Descricao are both optional, and neither has a server provider, so this
			// grid has no visible lookup column.
			componDgListaEquipamentosCodigo.Name = "Codigo";
			componDgListaEquipamentosCodigo.SourceName = "Codigo";
			componDgListaEquipamentosCodigo.Container = componDgListaEquipamentos;
			componDgListaEquipamentosCodigo.Label = "Codigo";
			componDgListaEquipamentosCodigo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			// Codigo has DataLength and PfLength both 6, and a BrabevexWord provider whose parameter
			// string also carries 6.
			componDgListaEquipamentosCodigo.DataLength = 6;
			componDgListaEquipamentosCodigo.PfLength = 6;
			componDgListaEquipamentosCodigo.PfType = 0;
			componDgListaEquipamentosCodigo.Required = false;
			componDgListaEquipamentosCodigo.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,6", @"");

			componDgListaEquipamentosDescricao.Name = "Descricao";
			componDgListaEquipamentosDescricao.SourceName = "Descricao";
			componDgListaEquipamentosDescricao.Container = componDgListaEquipamentos;
			componDgListaEquipamentosDescricao.Label = "Descrição";
			componDgListaEquipamentosDescricao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgListaEquipamentosDescricao.DataLength = 0;
			componDgListaEquipamentosDescricao.PfLength = 20;
			componDgListaEquipamentosDescricao.PfType = 0;
			componDgListaEquipamentosDescricao.Required = false;
			componDgListaEquipamentosDescricao.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexText", @"", @"");

			// The ListaEquipamentos grid is bound to 'ContratoEquipamento'. Expanding it opens
			// FrmLocalizacaoEquipamento under the caption 'Listas de Equipamentos'.
			componDgListaEquipamentos.Name = "ListaEquipamentos";
			componDgListaEquipamentos.ObjectName = "ListaEquipamentos";
			componDgListaEquipamentos.SourceName = "ContratoEquipamento";
			componDgListaEquipamentos.Container = componBrabevexFrm;
			componDgListaEquipamentos.LabelControl = lblListaEquipamentos;
			componDgListaEquipamentos.GridControl = dgListaEquipamentos;
			componDgListaEquipamentos.GridType = BrabevexGrid.GRID_TYPE.COMPOSITION;
			componDgListaEquipamentos.ExpandProvider = new BrabevexProviderInfo(@"", @"FrmLocalizacaoEquipamento", @"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				@"FrmLocalizacaoEquipamento", @"", @"Listas de Equipamentos");
			componDgListaEquipamentos.ExpandFiltersDef[0] = new BrabevexFilterDef(PACOTE_ERROS, @"", @"=",
				BrabevexFilterDef.VALUE_TYPE.OBJECT, null);
			componDgListaEquipamentos.NewHandler = new EventHandler(dgListaEquipamentos_New_Click);
			componDgListaEquipamentos.EditHandler = new EventHandler(dgListaEquipamentos_Edit_Click);
			componDgListaEquipamentos.DeleteHandler = new EventHandler(dgListaEquipamentos_Delete_Click);
			componDgListaEquipamentos.ExpandHandler = new EventHandler(dgListaEquipamentos_Expand_Click);
			componDgListaEquipamentos.UndoHandler = new EventHandler(dgListaEquipamentos_Undo_Click);
			componDgListaEquipamentos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgListaEquipamentos_MountColumns);
			componDgListaEquipamentos.FillHandler = new BrabevexGridFillHandler(dgListaEquipamentos_Fill);
			componDgListaEquipamentos.MountRowHandler = new BrabevexGridMountRowHandler(dgListaEquipamentos_MountRow);

			// FiltroEmpresa is hidden and required, and it has no EK control, label or client
			// provider. The only value source set for it here is cpoFiltroEmpresa_GetDValue, and
			// it resolves against the e-SGE Empresa entity.
			componFiltroEmpresa.Name = "FiltroEmpresa";
			componFiltroEmpresa.SourceName = "FiltroEmpresa";
			componFiltroEmpresa.Container = componBrabevexFrm;
			componFiltroEmpresa.Required = true;
			componFiltroEmpresa.Visible = false;
			componFiltroEmpresa.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoFiltroEmpresa_GetDValue);
			componFiltroEmpresa.ServerProvider = new BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade",
				@"Empresa", @"", @"");

			// The form component is linked to this form only after every field and grid has its
			// configuration.
			componBrabevexFrm.Form = this;
			((System.Collections.Hashtable) componBrabevexFrm.DescLineCompons)[0] = componAutoID;
			((System.Collections.Hashtable) componBrabevexFrm.PKCompons)[0] = componAutoID;
			// The form-level search opens SelContrato from this form's namespace. Its second
			// argument is empty, unlike every field-level provider.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo(@"", @"", @"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				@"SelContrato", @"", @"");
			// The entity type name passed here lies in PelsaZa.SGE.Servicos.CtrlServicos.Entidade,
			// the namespace the hidden contract columns use for their server provider. Those
			// columns also take PACOTE_ERROS as their type name.
			componBrabevexFrm.SetComplInfo(@"1016", FORM_VERSION, PACOTE_ERROS, @"PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contrato", false);
			// The form component gets twelve handlers. New, Undo, Edit, Delete, Save, Search,
			// AdSearch and Close use plain EventHandler delegates.
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
			// UpdateTree, LeaveExpansion, RefreshDescLine and Fill use Brabevex delegate types.
			// Their handler methods must match those delegate signatures rather than the (object,
			// EventArgs) signature of the toolbar handlers.
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}
	}
}
