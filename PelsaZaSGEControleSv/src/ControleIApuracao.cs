/*
 * Tells whether a document already has apuração pre-lançamentos for the session's current company.
 * It picks the PreLancs collection matching the document's runtime type. It filters that
 * collection by the document and by the "EmpresaCorrente" entry of the session's CustomValue,
 * loads it and reports whether any objects came back. Types are tested in a fixed order and the
 * first match wins, so a document matching several types is handled by the earliest branch. Any
 * other type, or null, returns false without a query.
 */
using System.Collections;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
  public class ControleIApuracao : BrabevexControlSv
  {
    public ControleIApuracao(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
    {
    }

    public bool existeLancamento(BrabevexPersistentObject documento)
    {
      if (documento is DocumentosReceber)
      {
        DocumentosReceber docr = (DocumentosReceber)documento;
        PreLancsCRApuracao prelanc = new PreLancsCRApuracao(brabevexPb);
        prelanc.FilterByDocumentoApuracao(docr);
        // CustomValue must be a Hashtable or the cast throws; a missing "EmpresaCorrente" key
        // yields null rather than an exception.
        prelanc.FilterByFiltroEmpresa(((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"]);
        prelanc.LoadSet();
        // True for one or more loaded pre-lançamentos, e.g. 2 gives true and 0 gives false.
        return ((prelanc.ObjectsCount) > 0);
      }
      else
      {
        if (documento is Documento)
        {
          Documento docp = (Documento)documento;
          PreLancsCPApuracao prelanc = new PreLancsCPApuracao(brabevexPb);
          prelanc.FilterByDocumentoApuracao(docp);
          prelanc.FilterByFiltroEmpresa(((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"]);
          prelanc.LoadSet();
          return ((prelanc.ObjectsCount) > 0);
        }
        else
        {
          if (documento is DocumentoBancos)
          {
            DocumentoBancos docb = (DocumentoBancos)documento;
            PreLancsBCApuracao prelanc = new PreLancsBCApuracao(brabevexPb);
            prelanc.FilterByDocumentoApuracao(docb);
            prelanc.FilterByFiltroEmpresa(((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"]);
            prelanc.LoadSet();
            return ((prelanc.ObjectsCount) > 0);
          }
          else
          {
            if (documento is DocumentoEstoque)
            {
              DocumentoEstoque docm = (DocumentoEstoque)documento;
              PreLancsMTApuracao prelanc = new PreLancsMTApuracao(brabevexPb);
              // Stock documents are matched through FilterByDocumentoEstoque rather than
              // FilterByDocumentoApuracao.
              prelanc.FilterByDocumentoEstoque(docm);
              prelanc.FilterByFiltroEmpresa(((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"]);
              prelanc.LoadSet();
              return ((prelanc.ObjectsCount) > 0);
            }
            else
            {
              if (documento is NotaFiscalEntrada)
              {
                NotaFiscalEntrada docc = (NotaFiscalEntrada)documento;
                PreLancsNFEApuracao prelanc = new PreLancsNFEApuracao(brabevexPb);
                prelanc.FilterByDocumentoApuracao(docc);
                prelanc.FilterByFiltroEmpresa(((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"]);
                prelanc.LoadSet();
                return ((prelanc.ObjectsCount) > 0);
              }
              else
              {
                if (documento is NotaFiscalSaida)
                {
                  NotaFiscalSaida docs = (NotaFiscalSaida)documento;
                  PreLancsNFSApuracao prelanc = new PreLancsNFSApuracao(brabevexPb);
                  prelanc.FilterByDocumentoApuracao(docs);
                  prelanc.FilterByFiltroEmpresa(((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"]);
                  prelanc.LoadSet();
                  return ((prelanc.ObjectsCount) > 0);
                }
              }
            }
          }
        }
      }
      // Reached when documento is null, since every "is" test fails on null.
      return false;
    }
  }
}
