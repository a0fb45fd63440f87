/*
 * Business logic for the outbound fiscal note form: the vehicle grid handlers, the server queries
 * and the cached lookup data behind the screen. Each vehicle grid action calls its framework
 * component in a fixed Pre, action, Pos sequence. Every error goes through one shared handler that
 * raises a generic error only when none is already pending, then displays it. Each server query
 * packs its arguments into a hashtable, turns it into a parameter DataSet, runs a named server
 * operation and converts the returned value. The Info properties deserialize those replies into
 * cached fields, fetch again only when the id in the bound field changes, and publish the result
 * into the activation hashtable so other code can read the same objects.
 */
using System;
using Brabevex.Collections;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
public partial class FrmNotaFiscalSaidaUniversal : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
{
/// <summary>
/// Builds the list item for one vehicle row in three framework steps. MountRowPre produces the
/// event type and row values consumed by MountRow, and can set the caller's modified flag through
/// the ref argument. If any step throws, item stays null, so the caller receives null and the error
/// is shown instead.
/// </summary>
public System.Windows.Forms.ListViewItem dgVeiculos_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
{
    System.Windows.Forms.ListViewItem item = null;
    try
    {
        Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
        Brabevex.Collections.BrabevexHashTable rowValues;
        // MountRowPre must run first, because its two out values are the inputs MountRow needs to
        // build the item.
        this.componDgVeiculos.MountRowPre(objRow, out eventType, out rowValues, ref modified);
        item = this.componDgVeiculos.MountRow(objRow, eventType, rowValues, rowIndex);
        this.componDgVeiculos.MountRowPos(item);
    }
    catch (Exception ex)
    {
        // A Number of zero means no error has been raised yet on this thread. Only in that case is
        // the exception wrapped as a generic Unexpected error, so an error already raised by the
        // framework is not overwritten before it is displayed.
        if (this.Thread.Exception.Number == 0)
        {
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        this.Thread.Presentation.ShowException();
    }
    return item;
}

public void dgVeiculos_Delete_Click(object sender, System.EventArgs e)
{
    try
    {
        // DeleteObjectPos receives the integer returned by DeleteObject, so the post step can
        // react to the outcome of the delete.
        this.componDgVeiculos.DeleteObjectPre();
        int result = this.componDgVeiculos.DeleteObject();
        this.componDgVeiculos.DeleteObjectPos(result);
    }
    catch (Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
        {
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        this.Thread.Presentation.ShowException();
    }
}

public void dgVeiculos_Edit_Click(object sender, System.EventArgs e)
{
    try
    {
        // The edit sequence has no result to pass on, so EditObjectPos runs unconditionally once
        // EditObject returns without throwing.
        this.componDgVeiculos.EditObjectPre();
        this.componDgVeiculos.EditObject();
        this.componDgVeiculos.EditObjectPos();
    }
    catch (Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
        {
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        this.Thread.Presentation.ShowException();
    }
}

public void dgVeiculos_Expand_Click(object sender, System.EventArgs e)
{
    // The wait cursor is set before the try block and reset in the finally block. This means the
    // default cursor comes back even when expansion fails and the error dialog has already been
    // shown.
    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
    try
    {
        try
        {
            this.componDgVeiculos.ExpandObjectPre();
            this.componDgVeiculos.ExpandObject();
            this.componDgVeiculos.ExpandObjectPos();
        }
        catch (Exception ex)
        {
            if (this.Thread.Exception.Number == 0)
            {
                this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            }
            this.Thread.Presentation.ShowException();
        }
    }
    finally
    {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
    }
}

public void dgVeiculos_New_Click(object sender, System.EventArgs e)
{
    try
    {
        // A failure in CreateNewObjectPre skips both later steps, because they share one try
        // block.
        this.componDgVeiculos.CreateNewObjectPre();
        this.componDgVeiculos.CreateNewObject();
        this.componDgVeiculos.CreateNewObjectPos();
    }
    catch (Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
        {
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        this.Thread.Presentation.ShowException();
    }
}

public void dgVeiculos_Undo_Click(object sender, System.EventArgs e)
{
    try
    {
        this.componDgVeiculos.UndoObjectEventPre();
        // As with delete, the undo result is passed to UndoObjectEventPos so the post step sees
        // what the undo did.
        int result = this.componDgVeiculos.UndoObjectEvent();
        this.componDgVeiculos.UndoObjectEventPos(result);
    }
    catch (Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
        {
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        this.Thread.Presentation.ShowException();
    }
}

public void brabevexDescLine_Refresh()
{
    try
    {
        // Reads the description line from the form component and writes it straight back, which
        // makes the component re-apply its current description line.
        string descLine = this.componBrabevexFrm.GetDescLine();
        this.componBrabevexFrm.SetDescLine(descLine);
    }
    catch (Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
        {
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        this.Thread.Presentation.ShowException();
    }
}

/// <summary>
/// Loads the object into the form, then adjusts the screen for its current state. The refreshing
/// flag is passed unchanged to all three fill steps.
/// </summary>
public void brabevexObject_Fill(bool refreshing)
{
    try
    {
        this.componBrabevexFrm.FillObjectPre(refreshing);
        this.componBrabevexFrm.FillObject(refreshing);
        this.componBrabevexFrm.FillObjectPos(refreshing);

        // The form is reconfigured for the operation type only while a record is being created or
        // edited. In view mode this step is skipped, but the steps below still run.
        if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.FormCompon) || PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.FormCompon))
        {
            ConfigurarFormularioConformeTipoOperacao();
        }

        // The two tab controls and the totals labels are updated after every fill, in any mode, so
        // they reflect the record just loaded.
        ControlarAbaContabilidade();
        ControlarAbaApuracao();
        AtualizarRotulosTotaisApuracao();
    }
    catch (Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
        {
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        this.Thread.Presentation.ShowException();
    }
}

public void brabevexObject_LeaveExpansion()
{
}

public void brabevexObject_UpdateTree()
{
}

#region Metodos de Negocio
/// <summary>
/// Asks the server to generate pre-postings for the tax assessment from the customer, the note
/// total and the serialized product and service data. The server reply is returned as a string.
/// Convert.ToString turns a null reply into an empty string.
/// </summary>
private string GerarPreLancamentosApuracao(int idCliente, decimal valorTotalNota,
    string dadosProdutosServicos)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    // The capacity of 3 matches the three keys added below.
    dataValues = new Brabevex.Collections.BrabevexHashTable(3);
    dataValues["dadosProdutosServicos"] = dadosProdutosServicos;
    dataValues["idCliente"] = idCliente;
    dataValues["valorTotalNota"] = valorTotalNota;
    // The parameter DataSet is built from the hashtable. Both are disposed only after the reply
    // has been read, because the reply is taken from the separate stream DataSet.
    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);
    stream = this.componBrabevexFrm.ProcessOperation("GerarPreLancamentosApuracao3221", parameters);

    //processar retorno do sistema
    String dadosApuracoes = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return dadosApuracoes; //retorna os dados de apuração
}

/// <summary>
/// Asks the server to generate accounting pre-postings from the date, customer, operation type,
/// returned-note id, value and three serialized data blocks. The reply comes back as a string.
/// </summary>
private string GerarPreLancamentosContabeis(DateTime data, int idCliente, int idTipoOperacao,
    string dadosImpostosRetidos, string dadosComplementares, string dadosProdutosServicos,
    decimal valor, int idNFEDevolvida)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    // The capacity of 8 matches the eight keys set below. The order in which keys are added has no
    // effect on lookup by name.
    dataValues = new Brabevex.Collections.BrabevexHashTable(8);
    dataValues["idNFEDevolvida"] = idNFEDevolvida;
    dataValues["data"] = data;
    dataValues["dadosComplementares"] = dadosComplementares;
    dataValues["dadosImpostosRetidos"] = dadosImpostosRetidos;
    dataValues["idCliente"] = idCliente;
    dataValues["dadosProdutosServicos"] = dadosProdutosServicos;
    dataValues["idTipoOperacao"] = idTipoOperacao;
    dataValues["valor"] = valor;
    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);
    stream = this.componBrabevexFrm.ProcessOperation("GerarPreLancamentosContabeis3233", parameters);

    //processar retorno do sistema
    String preLancamentos = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return preLancamentos; //retorna os préLançamentos
}

/// <summary>
/// Returns the server's reply for the given person id, as a string.
/// </summary>
private string ObterCidade(int idPessoa)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);

    dataValues["idPessoa"] = idPessoa;

    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("ObterCidade3210", parameters);

    //processar retorno do sistema
    String cidade = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return cidade; //retorna a cidade
}

/// <summary>
/// Sends both the company id and the creditor id to the server and returns its reply unchanged.
/// </summary>
private string ObterCliente(int idEmpresa, int idCredor)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(2);
    dataValues["idCredor"] = idCredor;
    dataValues["idEmpresa"] = idEmpresa;
    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);
    stream = this.componBrabevexFrm.ProcessOperation("ObterCliente3212", parameters);

    //processar retorno do sistema
    String cliente = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return cliente; //retorna os dados do cliente
}

/// <summary>
/// Returns the server's serialized data for the electronic note with the given id.
/// </summary>
private string ObterDadosNFE(int idNFE)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);
    dataValues["idNFE"] = idNFE;
    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("ObterDadosNFE3211", parameters);

    //processar retorno do sistema
    String dadosNFE = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return dadosNFE; //retorna os dados da NFe escolhida
}

/// <summary>
/// Returns the server's data for the note with the given id, as a string.
/// </summary>
private string ObterDadosNotaMae(int idNFS)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);

    dataValues["idNFS"] = idNFS;

    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("ObterDadosNotaMae3213", parameters);

    //processar retorno do sistema
    String dadosNotaMae = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return dadosNotaMae; //retorna os dados da nota mãe
}

/// <summary>
/// Returns the description the server sends for the given CFOP id. A null reply becomes an empty
/// string.
/// </summary>
private string ObterDescricaoCFOP(int idCfop)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);

    dataValues["idCfop"] = idCfop;

    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("ObterDescricaoCFOP3206", parameters);

    //processar retorno do sistema
    String descricaoCFOP = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return descricaoCFOP; //retorna a descrição do CFOP
}

/// <summary>
/// Returns the serialized data for a commercial agent. The InfoAgent property deserializes this
/// reply.
/// </summary>
private string ObterInformacoesAgenteComerical(int idAgente)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);

    dataValues["idAgente"] = idAgente;

    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("ObterInformacoesAgenteComerical3239", parameters);

    //processar retorno do sistema
    String infoAgente = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return infoAgente; //retorna os dados do agente
}

/// <summary>
/// Returns the serialized customer data that the InfoCliente property deserializes into a
/// ClienteNfsDto.
/// </summary>
private string ObterInformacoesCliente(int idCliente)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);

    dataValues["idCliente"] = idCliente;

    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("ObterInformacoesCliente3207", parameters);

    //processar retorno do sistema
    String infoCliente = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return infoCliente; //retorna os dados do cliente
}

/// <summary>
/// Returns the server's reply for a creditor id as a string.
/// </summary>
private string ObterInformacoesCredor(int idCredor)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);

    dataValues["idCredor"] = idCredor;

    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("ObterInformacoesCredor3215", parameters);

    //processar retorno do sistema
    String infoCredor = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return infoCredor; //retorna os dados do fornecedor
}

/// <summary>
/// Sends an empty parameter set: no key is added to the hashtable. The reply holds the form's
/// start-up parameters, which the InfoInicial property deserializes once and caches.
/// </summary>
private string ObterInformacoesIniciais()
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);

    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("ObterInformacoesIniciais3205", parameters);

    //processar retorno do sistema
    String infoIniciais = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return infoIniciais; //retorna os dados iniciais do sistema
}

/// <summary>
/// Returns the server's reply for one material id, unchanged.
/// </summary>
private string ObterInformacoesMaterial(int idMaterial)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);

    dataValues["idMaterial"] = idMaterial;

    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("ObterInformacoesMaterial3214", parameters);

    //processar retorno do sistema
    String infoMaterial = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return infoMaterial; //retorna os dados do material
}

/// <summary>
/// Returns note data in the string format that BrabevexHashTable.LoadString reads, which is how the
/// InfoNotaFiscal property consumes it.
/// </summary>
private string ObterInformacoesNotaFiscal(int idNFS)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);

    dataValues["idNFS"] = idNFS;

    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("ObterInformacoesNotaFiscal3220", parameters);

    //processar retorno do sistema
    String infoNotaFiscal = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return infoNotaFiscal; //retorna os dados da nota fiscal
}

/// <summary>
/// Returns the serialized data of the chosen order.
/// </summary>
private string ObterInformacoesPedido(int idPedido)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);

    dataValues["idPedido"] = idPedido;

    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("ObterInformacoesPedido3241", parameters);

    //processar retorno do sistema
    String infoPedido = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return infoPedido; //retorna os dados do pedido escolhido
}

/// <summary>
/// Returns serialized operation-type data. The InfoTipoOperacao property deserializes this reply
/// into a TipoOperacaoNfsDto.
/// </summary>
private string ObterInformacoesTipoOperacao(int idTipoOperacao)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);

    dataValues["idTipoOperacao"] = idTipoOperacao;

    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("ObterInformacoesTipoOperacao3209", parameters);

    //processar retorno do sistema
    String infoTipoOperacao = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return infoTipoOperacao; //retorna os dados do tipo de operacao escolhido
}

/// <summary>
/// Unlike the other queries, the vehicle ids are passed as one string and not as an int. The string
/// is forwarded as given, without parsing.
/// </summary>
private string ObterInformacoesVeiculos(String idVeiculos)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);
    dataValues["idVeiculos"] = idVeiculos;
    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);
    stream = this.componBrabevexFrm.ProcessOperation("ObterInformacoesVeiculos3218", parameters);

    //processar retorno do sistema
    String dadosVeiculos = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return dadosVeiculos; //retorna os dados dos veiculos
}

/// <summary>
/// Marked internal rather than private, so other types in the same assembly can also call it. It
/// sends the customer id and the accounting account id, and returns the server's reply as a string.
/// </summary>
internal string ObterNaturezaClienteParaApuracao(int idCliente, int idContaContabil)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(2);
    dataValues["idCliente"] = idCliente;
    dataValues["idContaContabil"] = idContaContabil;
    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);
    stream = this.componBrabevexFrm.ProcessOperation("ObterNaturezaClienteParaApuracao3219", parameters);

    //processar retorno do sistema
    String dadosPessoaFiscal = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return dadosPessoaFiscal; //retorna os dados do cliente
}

/// <summary>
/// Returns the text of one general remark, looked up by its id.
/// </summary>
private string ObterTextoObservacaoGeral(int idObservacaoGeral)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);
    dataValues["idObservacaoGeral"] = idObservacaoGeral;
    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);
    stream = this.componBrabevexFrm.ProcessOperation("ObterTextoObservacaoGeral3217", parameters);

    //processar retorno do sistema
    String dadosObsGeral = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return dadosObsGeral; //retorna o texto da observação geral
}

/// <summary>
/// Unlike the other queries, the reply is converted to bool. Convert.ToBoolean yields false for a
/// null reply, and throws for a reply that cannot be converted.
/// </summary>
private bool VerificarDocumentoReceberModificado(int idNFS)
{
    Brabevex.Collections.BrabevexHashTable dataValues;
    System.Data.DataSet parameters;
    System.Data.DataSet stream;
    bool documentoModificado;

    dataValues = new Brabevex.Collections.BrabevexHashTable(1);

    dataValues["idNFS"] = idNFS;

    parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(dataValues);

    stream = this.componBrabevexFrm.ProcessOperation("VerificarDocumentoReceberModificado3223", parameters);

    //processar retorno do sistema
    documentoModificado = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(stream));

    dataValues.Dispose();
    dataValues = null;
    parameters.Dispose();
    parameters = null;

    return documentoModificado;
}
#endregion
#region Propriedades Internas Com Ligação Com O Servidor
/// <summary>
/// Loaded lazily: the server is queried only while _infoInicial is null. After that, the same
/// object is returned for the life of the form.
/// </summary>
private PelsaZa.SGE.NotasFiscais.DefinicoesGn.ParametrosNfsDto InfoInicial
{
    get
    {
        if (_infoInicial == null)
        {
            string mensagem = this.ObterInformacoesIniciais();
            // The deserialized object is also stored under the "InfoInicial" key of the activation
            // hashtable. That cast requires CustomValue to be a Hashtable.
            _infoInicial = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Desserializar<PelsaZa.SGE.NotasFiscais.DefinicoesGn.ParametrosNfsDto>(mensagem); ;
            ((System.Collections.Hashtable)this.FormCompon.ActivationInfo.CustomValue)["InfoInicial"] = _infoInicial;
        }
        return _infoInicial;
    }
}
/// <summary>
/// Re-fetches only when the customer field holds a positive id that differs from the cached one.
/// For example, a field value of 0 returns the cached object, 15 with a cached IdCliente of 15 also
/// returns the cache, and 22 triggers a server call and a new object.
/// </summary>
private PelsaZa.SGE.NotasFiscais.DefinicoesGn.ClienteNfsDto InfoCliente
{
    get
    {
        int idCliente = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componClienteNota);

        // The cached object's IdCliente is read on every access, so each read of this property
        // compares the field against the current cache.
        if (idCliente > 0 && idCliente != _infoCliente.IdCliente)
        {
            //busca informacoes no server
            string mensagem = this.ObterInformacoesCliente(idCliente);
            _infoCliente = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Desserializar<PelsaZa.SGE.NotasFiscais.DefinicoesGn.ClienteNfsDto>(mensagem); ;
            ((System.Collections.Hashtable)this.FormCompon.ActivationInfo.CustomValue)["InfoCliente"] = _infoCliente;
        }
        return _infoCliente;
    }
}

/// <summary>
/// Follows the same rule as InfoCliente. A positive operation-type id that differs from the cached
/// IdTipoOperacao causes a server query and replaces the cache. Any other value returns the cached
/// object as it is.
/// </summary>
private PelsaZa.SGE.NotasFiscais.DefinicoesGn.TipoOperacaoNfsDto InfoTipoOperacao
{
    get
    {
        int idTipoOperacao = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componTipoOperacaoNota);

        if (idTipoOperacao > 0 && idTipoOperacao != _infoTipoOperacao.IdTipoOperacao)
        {
            //busca informacoes no server
            string mensagem = this.ObterInformacoesTipoOperacao(idTipoOperacao);
            _infoTipoOperacao = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Desserializar<PelsaZa.SGE.NotasFiscais.DefinicoesGn.TipoOperacaoNfsDto>(mensagem); ;
            ((System.Collections.Hashtable)this.FormCompon.ActivationInfo.CustomValue)["InfoTipoOperacao"] = _infoTipoOperacao;
        }
        return _infoTipoOperacao;
    }
}

/// <summary>
/// Follows the same rule: a new positive agent id reloads the DTO and republishes it under
/// "InfoAgente". Zero or a negative id keeps the previous agent.
/// </summary>
private PelsaZa.SGE.NotasFiscais.DefinicoesGn.AgenteComercialNfsDto InfoAgente
{
    get
    {
        int idAgente = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componAgenteComercialNota);

        if (idAgente > 0 && idAgente != _infoAgente.IdAgente)
        {
            //busca informacoes no server
            string mensagem = this.ObterInformacoesAgenteComerical(idAgente);
            _infoAgente = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Desserializar<PelsaZa.SGE.NotasFiscais.DefinicoesGn.AgenteComercialNfsDto>(mensagem); ;
            ((System.Collections.Hashtable)this.FormCompon.ActivationInfo.CustomValue)["InfoAgente"] = _infoAgente;
        }
        return _infoAgente;
    }
}

/// <summary>
/// Keeps a hashtable of note data keyed by the note id read from the AutoId field. The id is stored
/// inside the table under "IdNotaFiscal", so the next read can tell whether the note has changed.
/// </summary>
private BrabevexHashTable InfoNotaFiscal
{
    get
    {
        int idNotaFiscal = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componAutoId);
        int idNotaFiscalInterna = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.LerInt(_infoNotaFiscal, "IdNotaFiscal");
        //Caso a NF seja diferente da atual
        if (idNotaFiscal != idNotaFiscalInterna)
        {
            _infoNotaFiscal = new BrabevexHashTable();
            if (idNotaFiscal > 0)
            {
                //busca informacoes no server
                string mensagem = this.ObterInformacoesNotaFiscal(idNotaFiscal);

                _infoNotaFiscal.LoadString(mensagem);
            }

            // The id is written after LoadString, so it wins over any "IdNotaFiscal" value in the
            // server reply. Later reads then match the field and reuse this table.
            _infoNotaFiscal["IdNotaFiscal"] = idNotaFiscal;
        }

        return _infoNotaFiscal;
    }
}

/// <summary>
/// Reads the flag through InfoNotaFiscal, so a read can trigger a server query when the note id in
/// the field has changed.
/// </summary>
private bool EdicaoBloqueadaEscritaFiscal
{
    get
    {
        return PelsaZa.OfficeManager.ControleGn.UtilidadesGn.LerBoolean(this.InfoNotaFiscal, "EdicaoBloqueadaEscritaFiscal");
    }
}

/// <summary>
/// A new table is built from the "InfoEmbarques" string of the note data on every read. Changes
/// made to the returned table are therefore not kept between reads.
/// </summary>
private BrabevexHashTable InfoEmbarques
{
    get
    {
        string infoEmbarques = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.LerString(this.InfoNotaFiscal, "InfoEmbarques");

        BrabevexHashTable tabelaEmbarques = new BrabevexHashTable();
        tabelaEmbarques.LoadString(infoEmbarques);

        return tabelaEmbarques;
    }
}

/// <summary>
/// Created on the first read, with a single string column named "Mensagem". Later reads return the
/// same table, including any rows already added.
/// </summary>
private System.Data.DataTable LogImportacaoPedidos
{
    get
    {
        if (_logImportacaoPedidos == null)
        {
            this._logImportacaoPedidos = new System.Data.DataTable("LogImportacaoPedidos");
            this._logImportacaoPedidos.Columns.Add("Mensagem", typeof(string));
        }
        return this._logImportacaoPedidos;
    }
}
#endregion
#region Propriedades Internas Sem Ligação Com O Servidor
/// <summary>
/// Adds the customer's ICMS rate between customer and company to the default PIS and COFINS rates
/// of the operation type. For example, 12 + 1.65 + 7.6 gives 21.25. Each read goes through
/// InfoCliente and InfoTipoOperacao, so either one may query the server first.
/// </summary>
private decimal PercentualDescontoSuframa
{
    get
    {
        return this.InfoCliente.AliquotaICMSEntreClienteEmpresa + this.InfoTipoOperacao.AliquotaDefaultPIS + this.InfoTipoOperacao.AliquotaDefaultCOFINS;
    }
}
#endregion
#region Métodos Internos
/// <summary>
/// True when the operation type is marked as a complement or the note is an adjustment. The second
/// check runs only when the first is false, because || short-circuits.
/// </summary>
private bool EhComplementoOuAjuste()
{
    return this.InfoTipoOperacao.CaracterizaComplemento || EhNotaFiscalAjuste();
}

private bool EhNotaFiscalAjuste()
{
    // True only when the emission-purpose field holds the integer 3. Any other value, including an
    // empty field, returns false.
    return 3 == PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componFinalidadeEmissao);
}

private void IniciarMecanismosInterfaceComOutrosModulos()
{
    // Builds the accounting controller from the form, the pre-posting grid, the tabs and three
    // InfoInicial settings. Reading InfoInicial here loads the start-up parameters if they are not
    // yet cached. The controller receives VerificarSeTipoOperacaoContabiliza as a delegate, so it
    // can ask the form whether the current operation type produces accounting entries.
    this.ctrlContabil = new PelsaZa.SGE.ControleCl.ControleContabilNFS(FormCompon, componDgPreLancamentosContabeis, cpoTabs, cpoTabLancamentoContabil, InfoInicial.InterfaceContabilAtiva, InfoInicial.PrimeiraFormulaContabil, InfoInicial.IpiReduzReceita, new PelsaZa.SGE.ControleCl.ControleContabilNFS.dlgVerificadorTipoOperacao(this.VerificarSeTipoOperacaoContabiliza));
    ((System.Collections.Hashtable)this.FormCompon.ActivationInfo.CustomValue)["CtrlContabil"] = ctrlContabil;
    // The tab controls run only after ctrlContabil has been assigned and published, so they see
    // the new controller.
    ControlarAbaContabilidade();
    ControlarAbaApuracao();

    // Each call adds another SelectedIndexChanged subscription. Calling this method a second time
    // would make the handler run twice for every tab change.
    cpoTabs.SelectedIndexChanged += new EventHandler(cpoTabs_SelectedIndexChanged);
}
#endregion
}
}
