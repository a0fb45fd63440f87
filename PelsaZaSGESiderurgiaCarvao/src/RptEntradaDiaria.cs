/*
 * Builds the filter form of a report in a single private method that creates every filter
 * component and binds each one to its label control, editing control, Validating and GotFocus
 * handlers and value providers. Top-level fields register on componBrabevexFrm, while each grid
 * column registers on its own grid. Lookup fields pair client input providers with a server entity
 * and a search form. Two Read-type grids hold Credor entries, and each is paired with an
 * include/exclude selector. The method only stores references to controls, handlers and
 * componBrabevexFrm, so those must already exist when it runs.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.UI;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.CSharp;

using Brabevex.Reflection;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Siderurgia.Carvao
{
	namespace Relatorios
	{
		
		public partial class RptEntradaDiaria : FrmBrabevexReport
		{
			/// <summary>
			/// Wires every filter field of the report to its label, editor, handlers and data
			/// providers, then attaches the whole set to this form. The pass has no branches, so a
			/// field left out here never takes part in the form.
			/// </summary>
			private void ConfigureComponentHandler() 
			{
				// Every component is constructed before any property is set. Grid columns take
				// their grid as Container (componDgFornecedores, componDgCotistas) before that
				// grid is configured. Moving a constructor below its first use would hand the
				// column a null container.
				componBrabevexPKey = new BrabevexNum();
				// BrabevexAppObject backs seven fields: Visao, DataBase, ListarTickets,
				// ProprioTerceiros, TipoOrdenacao and both include/exclude selectors. Five of them
				// hold plain choices that no search button opens. The exception is the two
				// selectors, which sit beside a grid.
				componVisao = new BrabevexAppObject();
				componDataBase = new BrabevexAppObject();
				componListarTickets = new BrabevexAppObject();
				// DataInicial and DataFinal are the only BrabevexDate components. Every other
				// bounded range in the form (hours, densities) is built from BrabevexNum.
				componDataInicial = new BrabevexDate();
				componDataFinal = new BrabevexDate();
				componHoraInicial = new BrabevexNum();
				componHoraFinal = new BrabevexNum();
				// BrabevexUserObject is used for the eight lookups. Each one later receives a
				// SearchControl, a PFControl, a ServerProvider and a SearchProvider.
				componVeiculo = new BrabevexUserObject();
				componMotorista = new BrabevexUserObject();
				componTransportador = new BrabevexUserObject();
				componClasseCarvao = new BrabevexUserObject();
				componProprioTerceiros = new BrabevexAppObject();
				componFazenda = new BrabevexUserObject();
				// ProcessoDesmate and APEF are the only BrabevexText components. Each carries a
				// single BrabevexString client provider.
				componProcessoDesmate = new BrabevexText();
				componAPEF = new BrabevexText();
				componContrato = new BrabevexUserObject();
				componUF = new BrabevexUserObject();
				componMunicipio = new BrabevexUserObject();
				componTipoOrdenacao = new BrabevexAppObject();
				// The two BrabevexBoolean flags get a DValueHandler rather than a LabelControl.
				// Changing either one to another component type means revisiting that wiring.
				componAgrupar = new BrabevexBoolean();
				componSintetico = new BrabevexBoolean();
				componIncluirExcluirFornecedores = new BrabevexAppObject();
				// Each grid gets exactly two column objects: a hidden BrabevexNumColumn key and
				// one visible BrabevexUserObjectColumn. The Cotistas grid repeats this trio in the
				// same order.
				componDgFornecedoresBrabevexPKey = new BrabevexNumColumn();
				componDgFornecedoresFornecedor = new BrabevexUserObjectColumn();
				componDgFornecedores = new BrabevexGrid();
				componIncluirExcluirCotistas = new BrabevexAppObject();
				componDgCotistasBrabevexPKey = new BrabevexNumColumn();
				componDgCotistasCotista = new BrabevexUserObjectColumn();
				componDgCotistas = new BrabevexGrid();
				// The four density limits are plain BrabevexNum instances. They receive identical
				// settings apart from their names and controls.
				componLimiteInferiorDensidadeSeca = new BrabevexNum();
				componLimiteSuperiorDensidadeSeca = new BrabevexNum();
				componLimiteInferiorDensidadeUmida = new BrabevexNum();
				componLimiteSuperiorDensidadeUmida = new BrabevexNum();
				// Configuration runs field by field in construction order. Each block sets Name
				// and SourceName first, then Container, controls, handlers, Required and
				// providers.
				componBrabevexPKey.Name = "BrabevexPKey";
				// Name and SourceName are kept equal for every field; the two grids set ObjectName
				// instead of SourceName.
				componBrabevexPKey.SourceName = "BrabevexPKey";
				// componBrabevexFrm is never created in this method, so it must already refer to
				// an object. Otherwise every Container here would be null, and the setters at the
				// end of the method would throw NullReferenceException.
				componBrabevexPKey.Container = componBrabevexFrm;
				// The form key gets no LabelControl, no EKControl and no handlers, so nothing on
				// screen is tied to it.
				componBrabevexPKey.Required = false;
				// The form key is hidden and optional, so the user is never asked for it.
				componBrabevexPKey.Visible = false;
				// Visao is the first visible field and the first with a label, an editing control
				// and handlers.
				componVisao.Name = "Visao";
				componVisao.SourceName = "Visao";
				componVisao.Container = componBrabevexFrm;
				// Each visible field pairs an lbl and a cpo control with the same suffix as its
				// Name. The code never checks this pairing, so a swapped control would bind
				// silently to the wrong field.
				componVisao.LabelControl = lblVisao;
				componVisao.EKControl = cpoVisao;
				// Handlers are assigned as method groups, so each field needs its own
				// cpo<Name>_Validating and cpo<Name>_GotFocus methods in this class. A new field
				// fails to compile until both exist.
				componVisao.ValidatingHandler = cpoVisao_Validating;
				componVisao.GotFocusHandler = cpoVisao_GotFocus;
				// Visao, DataBase and ListarTickets are the Custom fields that are also Required;
				// TipoOrdenacao is Custom but optional. No Custom field gets a client or server
				// provider here.
				componVisao.Required = true;
				componVisao.Custom = true;
				// DataBase repeats Visao's shape exactly, with only its name and controls changed.
				componDataBase.Name = "DataBase";
				componDataBase.SourceName = "DataBase";
				componDataBase.Container = componBrabevexFrm;
				componDataBase.LabelControl = lblDataBase;
				componDataBase.EKControl = cpoDataBase;
				componDataBase.ValidatingHandler = cpoDataBase_Validating;
				componDataBase.GotFocusHandler = cpoDataBase_GotFocus;
				componDataBase.Required = true;
				componDataBase.Custom = true;
				// ListarTickets has the same shape as Visao and DataBase, which makes it the third
				// required Custom field.
				componListarTickets.Name = "ListarTickets";
				componListarTickets.SourceName = "ListarTickets";
				componListarTickets.Container = componBrabevexFrm;
				componListarTickets.LabelControl = lblListarTickets;
				componListarTickets.EKControl = cpoListarTickets;
				componListarTickets.ValidatingHandler = cpoListarTickets_Validating;
				componListarTickets.GotFocusHandler = cpoListarTickets_GotFocus;
				componListarTickets.Required = true;
				componListarTickets.Custom = true;
				// DataInicial is configured on its own. This setup creates no link between it and
				// DataFinal.
				componDataInicial.Name = "DataInicial";
				componDataInicial.SourceName = "DataInicial";
				componDataInicial.Container = componBrabevexFrm;
				componDataInicial.LabelControl = lblDataInicial;
				componDataInicial.EKControl = cpoDataInicial;
				componDataInicial.ValidatingHandler = cpoDataInicial_Validating;
				componDataInicial.GotFocusHandler = cpoDataInicial_GotFocus;
				// Both ends of the date range are required, while the hour bounds are optional, so
				// a run can be narrowed by date alone.
				componDataInicial.Required = true;
				// ClientProviders is written by index. Every client provider in this method is
				// built with six string arguments, while SearchProvider and ExpandProvider use
				// seven.
				componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
				// DataFinal mirrors DataInicial: it is required and uses the same date client
				// provider.
				componDataFinal.Name = "DataFinal";
				componDataFinal.SourceName = "DataFinal";
				componDataFinal.Container = componBrabevexFrm;
				componDataFinal.LabelControl = lblDataFinal;
				componDataFinal.EKControl = cpoDataFinal;
				componDataFinal.ValidatingHandler = cpoDataFinal_Validating;
				componDataFinal.GotFocusHandler = cpoDataFinal_GotFocus;
				componDataFinal.Required = true;
				componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
				// HoraInicial and HoraFinal take no ServerProvider, so their values stay local to
				// the form.
				componHoraInicial.Name = "HoraInicial";
				componHoraInicial.SourceName = "HoraInicial";
				componHoraInicial.Container = componBrabevexFrm;
				componHoraInicial.LabelControl = lblHoraInicial;
				componHoraInicial.EKControl = cpoHoraInicial;
				componHoraInicial.ValidatingHandler = cpoHoraInicial_Validating;
				componHoraInicial.GotFocusHandler = cpoHoraInicial_GotFocus;
				componHoraInicial.Required = false;
				// HoraInicial and HoraFinal are BrabevexNum components but take the BrabevexTime client
				// provider.
				componHoraInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
				componHoraFinal.Name = "HoraFinal";
				componHoraFinal.SourceName = "HoraFinal";
				componHoraFinal.Container = componBrabevexFrm;
				componHoraFinal.LabelControl = lblHoraFinal;
				componHoraFinal.EKControl = cpoHoraFinal;
				componHoraFinal.ValidatingHandler = cpoHoraFinal_Validating;
				componHoraFinal.GotFocusHandler = cpoHoraFinal_GotFocus;
				componHoraFinal.Required = false;
				componHoraFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
				// Veiculo opens the run of lookup fields. It is the first block that sets
				// SearchControl and PFControl.
				componVeiculo.Name = "Veiculo";
				componVeiculo.SourceName = "Veiculo";
				componVeiculo.Container = componBrabevexFrm;
				componVeiculo.LabelControl = lblVeiculo;
				componVeiculo.EKControl = cpoVeiculo;
				componVeiculo.ValidatingHandler = cpoVeiculo_Validating;
				componVeiculo.GotFocusHandler = cpoVeiculo_GotFocus;
				// Veiculo, Motorista, Transportador, ClasseCarvao, Fazenda, Contrato, UF and
				// Municipio follow one shape: search button, PF label, a ServerProvider naming the
				// entity and a SearchProvider naming the selection form. All of them are optional
				// filters.
				componVeiculo.SearchControl = btnVeiculo;
				componVeiculo.PFControl = lblVeiculoPF;
				componVeiculo.Required = false;
				componVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
				// The ServerProvider's second and third arguments change with the entity's home:
				// Veiculo, Motorista and Transportador use e-SGE with PelsaZa.SGE.Entidade.
				// Fazenda and Contrato use e-Siderurgia, and UF and Municipio use e-OfficeManager.
				componVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
				// The SearchProvider adds a seventh argument with display text ("Veículo"). Its
				// sixth argument is a frm: tag, and that tag differs across all ten search and
				// expand providers in this method.
				componVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Veículo");
				// Motorista follows the lookup shape of Veiculo, with its own entity and search
				// form.
				componMotorista.Name = "Motorista";
				componMotorista.SourceName = "Motorista";
				componMotorista.Container = componBrabevexFrm;
				componMotorista.LabelControl = lblMotorista;
				componMotorista.EKControl = cpoMotorista;
				componMotorista.ValidatingHandler = cpoMotorista_Validating;
				componMotorista.GotFocusHandler = cpoMotorista_GotFocus;
				componMotorista.SearchControl = btnMotorista;
				componMotorista.PFControl = lblMotoristaPF;
				componMotorista.Required = false;
				// Motorista and Fazenda use BrabevexAutoNum as their client primitive, unlike the
				// BrabevexString or BrabevexWord used by the other lookups.
				componMotorista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
				componMotorista.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
				componMotorista.SearchProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
				// Transportador's SourceName does not match its entity: the field is
				// Transportador, but the ServerProvider below points at Credor.
				componTransportador.Name = "Transportador";
				componTransportador.SourceName = "Transportador";
				componTransportador.Container = componBrabevexFrm;
				componTransportador.LabelControl = lblTransportador;
				componTransportador.EKControl = cpoTransportador;
				componTransportador.ValidatingHandler = cpoTransportador_Validating;
				componTransportador.GotFocusHandler = cpoTransportador_GotFocus;
				componTransportador.SearchControl = btnTransportador;
				componTransportador.PFControl = lblTransportadorPF;
				componTransportador.Required = false;
				componTransportador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				// Transportador declares two client providers and Municipio three. In every field
				// with more than one, the indexes run consecutively from 0.
				componTransportador.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
				// Credor is also the entity of the Fornecedor and Cotista grid columns, and both
				// columns use the same BrabevexWord and BrabevexNatural client pair as this field.
				// A change to one Credor lookup may need matching changes in the others.
				componTransportador.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
				// The search form is SelCredor, shared in name with the creditor entity, and its
				// display text reads Transportador.
				componTransportador.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
				// ClasseCarvao is the first lookup whose search form comes from
				// PelsaZa.SGE.Siderurgia.Carvao.Fronteira, the same branch as this report's
				// namespace.
				componClasseCarvao.Name = "ClasseCarvao";
				componClasseCarvao.SourceName = "ClasseCarvao";
				componClasseCarvao.Container = componBrabevexFrm;
				componClasseCarvao.LabelControl = lblClasseCarvao;
				componClasseCarvao.EKControl = cpoClasseCarvao;
				componClasseCarvao.ValidatingHandler = cpoClasseCarvao_Validating;
				componClasseCarvao.GotFocusHandler = cpoClasseCarvao_GotFocus;
				componClasseCarvao.SearchControl = btnClasseCarvao;
				componClasseCarvao.PFControl = lblClasseCarvaoPF;
				componClasseCarvao.Required = false;
				// ClasseCarvao has a single BrabevexString client provider. Its option string
				// differs from Veiculo's.
				componClasseCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
				componClasseCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClasseCarvao", "", "");
				componClasseCarvao.SearchProvider = new BrabevexProviderInfo("", "FrmClasseCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelClasseCarvao", "", "frm:1736", "Classe de Carvão");
				// ProprioTerceiros is an AppObject like Visao, but it is not Custom. Its values
				// come from the TipoProducaoCarvao enumeration through a ServerProvider, and it
				// has no search control.
				componProprioTerceiros.Name = "ProprioTerceiros";
				// ProprioTerceiros gets a single client provider and a server enumeration. Nothing
				// else on the form references it.
				componProprioTerceiros.SourceName = "ProprioTerceiros";
				componProprioTerceiros.Container = componBrabevexFrm;
				componProprioTerceiros.LabelControl = lblProprioTerceiros;
				componProprioTerceiros.EKControl = cpoProprioTerceiros;
				componProprioTerceiros.ValidatingHandler = cpoProprioTerceiros_Validating;
				componProprioTerceiros.GotFocusHandler = cpoProprioTerceiros_GotFocus;
				componProprioTerceiros.Required = false;
				componProprioTerceiros.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
				componProprioTerceiros.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoProducaoCarvao", "", "");
				// Fazenda's entity comes from PelsaZa.SGE.Siderurgia.Entidade, while its search
				// form comes from the Carvao Fronteira namespace.
				componFazenda.Name = "Fazenda";
				componFazenda.SourceName = "Fazenda";
				componFazenda.Container = componBrabevexFrm;
				componFazenda.LabelControl = lblFazenda;
				componFazenda.EKControl = cpoFazenda;
				componFazenda.ValidatingHandler = cpoFazenda_Validating;
				componFazenda.GotFocusHandler = cpoFazenda_GotFocus;
				componFazenda.SearchControl = btnFazenda;
				componFazenda.PFControl = lblFazendaPF;
				componFazenda.Required = false;
				componFazenda.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
				componFazenda.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Fazenda", "", "");
				componFazenda.SearchProvider = new BrabevexProviderInfo("", "FrmFazenda", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelFazenda", "", "frm:1787", "Fazenda");
				// ProcessoDesmate and APEF are plain text filters with no lookup entity behind
				// them, so what is typed is not matched against any register here.
				componProcessoDesmate.Name = "ProcessoDesmate";
				// ProcessoDesmate has neither SearchControl nor PFControl, so nothing can open a
				// selection form from it.
				componProcessoDesmate.SourceName = "ProcessoDesmate";
				componProcessoDesmate.Container = componBrabevexFrm;
				componProcessoDesmate.LabelControl = lblProcessoDesmate;
				componProcessoDesmate.EKControl = cpoProcessoDesmate;
				componProcessoDesmate.ValidatingHandler = cpoProcessoDesmate_Validating;
				componProcessoDesmate.GotFocusHandler = cpoProcessoDesmate_GotFocus;
				componProcessoDesmate.Required = false;
				componProcessoDesmate.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
				// APEF repeats ProcessoDesmate's shape with a different option string on its
				// BrabevexString provider.
				componAPEF.Name = "APEF";
				componAPEF.SourceName = "APEF";
				componAPEF.Container = componBrabevexFrm;
				componAPEF.LabelControl = lblAPEF;
				componAPEF.EKControl = cpoAPEF;
				componAPEF.ValidatingHandler = cpoAPEF_Validating;
				componAPEF.GotFocusHandler = cpoAPEF_GotFocus;
				componAPEF.Required = false;
				componAPEF.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
				// Contrato's Name differs from its entity, ContratoCarvao.
				componContrato.Name = "Contrato";
				componContrato.SourceName = "Contrato";
				componContrato.Container = componBrabevexFrm;
				componContrato.LabelControl = lblContrato;
				componContrato.EKControl = cpoContrato;
				componContrato.ValidatingHandler = cpoContrato_Validating;
				componContrato.GotFocusHandler = cpoContrato_GotFocus;
				componContrato.SearchControl = btnContrato;
				componContrato.PFControl = lblContratoPF;
				componContrato.Required = false;
				componContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
				// Contrato's second provider is a BrabevexWord. Its first is BrabevexString,
				// unlike Transportador's Word-then-Natural pair.
				componContrato.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
				componContrato.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "ContratoCarvao", "", "");
				componContrato.SearchProvider = new BrabevexProviderInfo("", "FrmContratoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelContratoCarvao", "", "frm:1768", "Contrato");
				// UF's entity is Estado from PelsaZa.OfficeManager.Entidade, so here too the field
				// name and entity name differ.
				componUF.Name = "UF";
				componUF.SourceName = "UF";
				componUF.Container = componBrabevexFrm;
				componUF.LabelControl = lblUF;
				componUF.EKControl = cpoUF;
				componUF.ValidatingHandler = cpoUF_Validating;
				componUF.GotFocusHandler = cpoUF_GotFocus;
				componUF.SearchControl = btnUF;
				componUF.PFControl = lblUFPF;
				componUF.Required = false;
				componUF.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				componUF.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
				// UF and Municipio are the only lookups that put a non-empty option string on the
				// ServerProvider as well as on the client providers.
				componUF.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "v,2", "");
				componUF.SearchProvider = new BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "frm:1123", "UF");
				// Municipio is configured independently of UF. Nothing in this setup narrows the
				// municipalities by the chosen UF.
				componMunicipio.Name = "Municipio";
				componMunicipio.SourceName = "Municipio";
				componMunicipio.Container = componBrabevexFrm;
				componMunicipio.LabelControl = lblMunicipio;
				componMunicipio.EKControl = cpoMunicipio;
				componMunicipio.ValidatingHandler = cpoMunicipio_Validating;
				componMunicipio.GotFocusHandler = cpoMunicipio_GotFocus;
				componMunicipio.SearchControl = btnMunicipio;
				componMunicipio.PFControl = lblMunicipioPF;
				componMunicipio.Required = false;
				componMunicipio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				componMunicipio.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
				// Municipio is the only field with a third client provider, at index 2.
				componMunicipio.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				componMunicipio.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "v,50", "");
				componMunicipio.SearchProvider = new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Município");
				// TipoOrdenacao carries no providers, so its choices are not declared in this
				// method.
				componTipoOrdenacao.Name = "TipoOrdenacao";
				componTipoOrdenacao.SourceName = "TipoOrdenacao";
				componTipoOrdenacao.Container = componBrabevexFrm;
				componTipoOrdenacao.LabelControl = lblTipoOrdenacao;
				componTipoOrdenacao.EKControl = cpoTipoOrdenacao;
				componTipoOrdenacao.ValidatingHandler = cpoTipoOrdenacao_Validating;
				componTipoOrdenacao.GotFocusHandler = cpoTipoOrdenacao_GotFocus;
				componTipoOrdenacao.Required = false;
				componTipoOrdenacao.Custom = true;
				// Agrupar and Sintetico are the only fields without a LabelControl; each gets a
				// DValueHandler instead.
				componAgrupar.Name = "Agrupar";
				// Agrupar sets EKControl but no LabelControl.
				componAgrupar.SourceName = "Agrupar";
				componAgrupar.Container = componBrabevexFrm;
				componAgrupar.EKControl = cpoAgrupar;
				componAgrupar.ValidatingHandler = cpoAgrupar_Validating;
				componAgrupar.GotFocusHandler = cpoAgrupar_GotFocus;
				componAgrupar.Required = false;
				// DValueHandler is assigned to only Agrupar and Sintetico in this method.
				componAgrupar.DValueHandler = cpoAgrupar_GetDValue;
				// Sintetico mirrors Agrupar line for line apart from names and controls.
				componSintetico.Name = "Sintetico";
				componSintetico.SourceName = "Sintetico";
				componSintetico.Container = componBrabevexFrm;
				componSintetico.EKControl = cpoSintetico;
				componSintetico.ValidatingHandler = cpoSintetico_Validating;
				componSintetico.GotFocusHandler = cpoSintetico_GotFocus;
				componSintetico.Required = false;
				componSintetico.DValueHandler = cpoSintetico_GetDValue;
				// The include/exclude selector and the grid after it form a pair. Cotistas below
				// repeats the same shape with the same InclusaoExclusao and Credor entities,
				// differing only in names, controls and the expand form.
				componIncluirExcluirFornecedores.Name = "IncluirExcluirFornecedores";
				// The include/exclude selector's client provider uses an "f,1" option. That string
				// appears only on the two selectors.
				componIncluirExcluirFornecedores.SourceName = "IncluirExcluirFornecedores";
				componIncluirExcluirFornecedores.Container = componBrabevexFrm;
				componIncluirExcluirFornecedores.LabelControl = lblIncluirExcluirFornecedores;
				componIncluirExcluirFornecedores.EKControl = cpoIncluirExcluirFornecedores;
				componIncluirExcluirFornecedores.ValidatingHandler = cpoIncluirExcluirFornecedores_Validating;
				componIncluirExcluirFornecedores.GotFocusHandler = cpoIncluirExcluirFornecedores_GotFocus;
				componIncluirExcluirFornecedores.Required = false;
				componIncluirExcluirFornecedores.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
				// Both selectors share the InclusaoExclusao server entity.
				componIncluirExcluirFornecedores.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "InclusaoExclusao", "", "");
				// Three components are named "BrabevexPKey": the form key and one hidden key column
				// in each grid. Only their Container tells them apart, so pointing one of these at
				// another container would put two fields of the same name side by side.
				componDgFornecedoresBrabevexPKey.Name = "BrabevexPKey";
				// Grid columns set a Label string, DataAlign, DataLength, PfLength and PfType,
				// which top-level fields do not. Their display is driven by these values rather
				// than by a separate label control.
				componDgFornecedoresBrabevexPKey.SourceName = "BrabevexPKey";
				componDgFornecedoresBrabevexPKey.Container = componDgFornecedores;
				componDgFornecedoresBrabevexPKey.Label = "BrabevexPKey";
				componDgFornecedoresBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
				// Both key columns use DataLength 9 with PfLength 0 and PfType 0. The visible
				// columns keep DataLength 9 but switch to PfLength 50 and PfType 1.
				componDgFornecedoresBrabevexPKey.DataLength = 9;
				componDgFornecedoresBrabevexPKey.PfLength = 0;
				componDgFornecedoresBrabevexPKey.PfType = 0;
				componDgFornecedoresBrabevexPKey.Required = false;
				componDgFornecedoresBrabevexPKey.Visible = false;
				// The Fornecedor column's Name and Label both read Fornecedor. Its entity, though,
				// is Credor.
				componDgFornecedoresFornecedor.Name = "Fornecedor";
				componDgFornecedoresFornecedor.SourceName = "Fornecedor";
				componDgFornecedoresFornecedor.Container = componDgFornecedores;
				componDgFornecedoresFornecedor.Label = "Fornecedor";
				componDgFornecedoresFornecedor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
				componDgFornecedoresFornecedor.DataLength = 9;
				componDgFornecedoresFornecedor.PfLength = 50;
				componDgFornecedoresFornecedor.PfType = 1;
				// The supplier column is the only required column of this grid; the key column
				// beside it stays hidden and optional.
				componDgFornecedoresFornecedor.Required = true;
				componDgFornecedoresFornecedor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				componDgFornecedoresFornecedor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
				componDgFornecedoresFornecedor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
				// Grids set ObjectName where the fields set SourceName, but still use
				// componBrabevexFrm as Container, so the grid itself is a form-level field.
				componDgFornecedores.Name = "Fornecedores";
				componDgFornecedores.ObjectName = "Fornecedores";
				componDgFornecedores.Container = componBrabevexFrm;
				componDgFornecedores.LabelControl = lblFornecedores;
				// GridControl binds the component to the dgFornecedores control, which must exist
				// before this line runs.
				componDgFornecedores.GridControl = dgFornecedores;
				// The grid is of Read type; its New, Expand, Undo, MountColumns, Fill and MountRow
				// hooks are all assigned below, with ParFornecedor as the form named for Expand.
				componDgFornecedores.GridType = BrabevexGrid.GRID_TYPE.Read;
				// The ExpandProvider comes from
				// PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira, a different branch from the
				// lookups above.
				componDgFornecedores.ExpandProvider = new BrabevexProviderInfo("", "ParFornecedor", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "ParFornecedor", "", "frm:2573", "Fornecedores");
				// New, Expand and Undo each go to a dgFornecedores_*_Click method, so these names
				// must stay in step with the grid name.
				componDgFornecedores.NewHandler = dgFornecedores_New_Click;
				componDgFornecedores.ExpandHandler = dgFornecedores_Expand_Click;
				componDgFornecedores.UndoHandler = dgFornecedores_Undo_Click;
				// The MountColumns, Fill and MountRow hooks each point to a dgFornecedores_
				// method. Renaming the grid means renaming all three.
				componDgFornecedores.MountColumnsHandler = dgFornecedores_MountColumns;
				componDgFornecedores.FillHandler = dgFornecedores_Fill;
				componDgFornecedores.MountRowHandler = dgFornecedores_MountRow;
				// The Cotistas selector is configured identically to the Fornecedores selector,
				// down to the client option string and entity.
				componIncluirExcluirCotistas.Name = "IncluirExcluirCotistas";
				componIncluirExcluirCotistas.SourceName = "IncluirExcluirCotistas";
				componIncluirExcluirCotistas.Container = componBrabevexFrm;
				componIncluirExcluirCotistas.LabelControl = lblIncluirExcluirCotistas;
				componIncluirExcluirCotistas.EKControl = cpoIncluirExcluirCotistas;
				componIncluirExcluirCotistas.ValidatingHandler = cpoIncluirExcluirCotistas_Validating;
				componIncluirExcluirCotistas.GotFocusHandler = cpoIncluirExcluirCotistas_GotFocus;
				componIncluirExcluirCotistas.Required = false;
				componIncluirExcluirCotistas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
				componIncluirExcluirCotistas.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "InclusaoExclusao", "", "");
				// This second BrabevexPKey column belongs to componDgCotistas. It is a separate
				// object from the form key and the Fornecedores key column.
				componDgCotistasBrabevexPKey.Name = "BrabevexPKey";
				componDgCotistasBrabevexPKey.SourceName = "BrabevexPKey";
				componDgCotistasBrabevexPKey.Container = componDgCotistas;
				componDgCotistasBrabevexPKey.Label = "BrabevexPKey";
				componDgCotistasBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
				componDgCotistasBrabevexPKey.DataLength = 9;
				componDgCotistasBrabevexPKey.PfLength = 0;
				componDgCotistasBrabevexPKey.PfType = 0;
				componDgCotistasBrabevexPKey.Required = false;
				componDgCotistasBrabevexPKey.Visible = false;
				// The Cotista column uses Credor as its entity, the same as the Fornecedor column
				// and Transportador.
				componDgCotistasCotista.Name = "Cotista";
				componDgCotistasCotista.SourceName = "Cotista";
				componDgCotistasCotista.Container = componDgCotistas;
				componDgCotistasCotista.Label = "Cotista";
				componDgCotistasCotista.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
				componDgCotistasCotista.DataLength = 9;
				componDgCotistasCotista.PfLength = 50;
				componDgCotistasCotista.PfType = 1;
				// Same rule as the supplier grid: the quota-holder column is the only required
				// column.
				componDgCotistasCotista.Required = true;
				componDgCotistasCotista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				componDgCotistasCotista.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
				componDgCotistasCotista.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
				// The Cotistas grid sets ObjectName and Name to the same string, as the
				// Fornecedores grid does.
				componDgCotistas.Name = "Cotistas";
				componDgCotistas.ObjectName = "Cotistas";
				componDgCotistas.Container = componBrabevexFrm;
				componDgCotistas.LabelControl = lblCotistas;
				componDgCotistas.GridControl = dgCotistas;
				componDgCotistas.GridType = BrabevexGrid.GRID_TYPE.Read;
				// ParCotista is the expand form for this grid. Apart from names, its provider
				// differs from the Fornecedores one only in the frm: tag and the display text.
				componDgCotistas.ExpandProvider = new BrabevexProviderInfo("", "ParCotista", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "ParCotista", "", "frm:3065", "Cotistas");
				// Every handler of this grid is a dgCotistas_ method, paralleling the
				// dgFornecedores_ set one for one.
				componDgCotistas.NewHandler = dgCotistas_New_Click;
				componDgCotistas.ExpandHandler = dgCotistas_Expand_Click;
				componDgCotistas.UndoHandler = dgCotistas_Undo_Click;
				componDgCotistas.MountColumnsHandler = dgCotistas_MountColumns;
				componDgCotistas.FillHandler = dgCotistas_Fill;
				componDgCotistas.MountRowHandler = dgCotistas_MountRow;
				// The four density bounds are optional and independent of each other, and all
				// share one numeric client provider.
				componLimiteInferiorDensidadeSeca.Name = "LimiteInferiorDensidadeSeca";
				// Nothing here requires an inferior limit to sit below its superior limit, and
				// nothing requires the dry and wet ranges to be given together.
				componLimiteInferiorDensidadeSeca.SourceName = "LimiteInferiorDensidadeSeca";
				componLimiteInferiorDensidadeSeca.Container = componBrabevexFrm;
				componLimiteInferiorDensidadeSeca.LabelControl = lblLimiteInferiorDensidadeSeca;
				componLimiteInferiorDensidadeSeca.EKControl = cpoLimiteInferiorDensidadeSeca;
				componLimiteInferiorDensidadeSeca.ValidatingHandler = cpoLimiteInferiorDensidadeSeca_Validating;
				componLimiteInferiorDensidadeSeca.GotFocusHandler = cpoLimiteInferiorDensidadeSeca_GotFocus;
				componLimiteInferiorDensidadeSeca.Required = false;
				// BrabevexNumber with the "v,15,3" option is used only by the four density limits.
				componLimiteInferiorDensidadeSeca.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
				componLimiteSuperiorDensidadeSeca.Name = "LimiteSuperiorDensidadeSeca";
				componLimiteSuperiorDensidadeSeca.SourceName = "LimiteSuperiorDensidadeSeca";
				componLimiteSuperiorDensidadeSeca.Container = componBrabevexFrm;
				componLimiteSuperiorDensidadeSeca.LabelControl = lblLimiteSuperiorDensidadeSeca;
				componLimiteSuperiorDensidadeSeca.EKControl = cpoLimiteSuperiorDensidadeSeca;
				componLimiteSuperiorDensidadeSeca.ValidatingHandler = cpoLimiteSuperiorDensidadeSeca_Validating;
				componLimiteSuperiorDensidadeSeca.GotFocusHandler = cpoLimiteSuperiorDensidadeSeca_GotFocus;
				componLimiteSuperiorDensidadeSeca.Required = false;
				componLimiteSuperiorDensidadeSeca.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
				componLimiteInferiorDensidadeUmida.Name = "LimiteInferiorDensidadeUmida";
				componLimiteInferiorDensidadeUmida.SourceName = "LimiteInferiorDensidadeUmida";
				componLimiteInferiorDensidadeUmida.Container = componBrabevexFrm;
				componLimiteInferiorDensidadeUmida.LabelControl = lblLimiteInferiorDensidadeUmida;
				componLimiteInferiorDensidadeUmida.EKControl = cpoLimiteInferiorDensidadeUmida;
				componLimiteInferiorDensidadeUmida.ValidatingHandler = cpoLimiteInferiorDensidadeUmida_Validating;
				componLimiteInferiorDensidadeUmida.GotFocusHandler = cpoLimiteInferiorDensidadeUmida_GotFocus;
				componLimiteInferiorDensidadeUmida.Required = false;
				componLimiteInferiorDensidadeUmida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
				componLimiteSuperiorDensidadeUmida.Name = "LimiteSuperiorDensidadeUmida";
				componLimiteSuperiorDensidadeUmida.SourceName = "LimiteSuperiorDensidadeUmida";
				componLimiteSuperiorDensidadeUmida.Container = componBrabevexFrm;
				componLimiteSuperiorDensidadeUmida.LabelControl = lblLimiteSuperiorDensidadeUmida;
				componLimiteSuperiorDensidadeUmida.EKControl = cpoLimiteSuperiorDensidadeUmida;
				componLimiteSuperiorDensidadeUmida.ValidatingHandler = cpoLimiteSuperiorDensidadeUmida_Validating;
				componLimiteSuperiorDensidadeUmida.GotFocusHandler = cpoLimiteSuperiorDensidadeUmida_GotFocus;
				componLimiteSuperiorDensidadeUmida.Required = false;
				componLimiteSuperiorDensidadeUmida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
				// The form container is bound last, after every field has named componBrabevexFrm as
				// its Container, so the field set is complete when the form is attached.
				componBrabevexFrm.Form = this;
				// ClearControl, VisualizeControl, PrintControl and SaveControl hand the form's
				// action buttons to the container.
				componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
				componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
				componBrabevexFrm.PrintControl = btnBrabevexPrint;
				componBrabevexFrm.SaveControl = btnBrabevexRptSave;
				// SchType is set to a fixed value with no other reference in this method.
				componBrabevexFrm.SchType = 1;
				// The full class name is passed as a string literal, so renaming the class or its
				// namespace leaves this string behind unless it is edited to match.
				componBrabevexFrm.SetComplInfo("1844", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios.RptEntradaDiaria", false);
				// cpoTabs is the only control added to WithNextList here.
				componBrabevexFrm.WithNextList.Add(cpoTabs);
				// FillHandler is the only handler wrapped explicitly in a delegate constructor;
				// every other handler, including CloseHandler, is assigned as a method group.
				componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
				// CloseHandler reuses btnBrabevexClose_Click, so closing through the container
				// runs the same method as the close button.
				componBrabevexFrm.CloseHandler = btnBrabevexClose_Click;
			}
}
}
}
