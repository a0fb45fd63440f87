/*
 * Adds to the shared document header the creditor and a second copy of the document id. It also
 * holds the list of PseudoCompromisso instalments, whose back-references are set as each one is
 * added.
 */
using System.Collections;

using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.PseudoEntidades
{
  internal class PseudoDocumentoPagar : PseudoDocumentoFinanceiro
  {
    #region Constantes

    public const string CREDOR      = "Credor";
    public const string IDCOMPROMISSO   = "IdDocumento";

    #endregion
    #region Campos
    /// <summary>
    /// Separate from the base class's private id even though both come from the "IdDocumento"
    /// column; the inherited Equals and GetHashCode use the base id, not this field or IdDocumento.
    /// </summary>
    private int    autoid                 = default(int);
    private string credor                 = default(string);
    public int IdDocumento
    {
      get
      {
        return this.autoid;
      }
      set
      {
        this.autoid = value;
      }
    }
    public string Credor
    {
      get
      {
        return this.credor;
      }
      set
      {
        this.credor = value;
      }
    }
    #endregion

    #region Construtores

    public PseudoDocumentoPagar(BrabevexPersistentObject dados) : base(dados) 
    {
      this.credor = LerString(dados, CREDOR);
      this.autoid = PseudoDocumentoFinanceiroRealizado.LerInteiroR(dados, IDCOMPROMISSO);
    }

    #endregion

    #region Propriedades
    public ArrayList Compromissos
    {
      get
      {
        return this.listaCompromissos;
      }
    }

    #endregion

    #region Campos

    ArrayList listaCompromissos = new ArrayList();

    #endregion

    #region Métodos

    /// <summary>
    /// Appends the instalment and sets its Documento to this payable; no duplicate check.
    /// </summary>
    public void AdicionarCompromisso(PseudoCompromisso pseudocompromisso)
    {
      this.listaCompromissos.Add(pseudocompromisso);
      pseudocompromisso.Documento = this;
    }
      
    #endregion
  }
}
