/*
 * Builds key strings of the form company code, dot, ekey, for an agent, credor or conta caixa
 * code, by checking which companies hold a record with that code. The constructor fixes the
 * company set once: when the current company is a Filial, the set comes from
 * ObterFiltroEmpresaComMatriz; otherwise it holds only the current company. AgenteRecebedor and
 * Credor probe every company in that set. ContaCaixa probes the current company and, if that is a
 * Filial, one fallback company. Each method returns the hash table's ToString.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Brabevex.Collections;

namespace PelsaZa.SGE.ControleSv
{
  public class ControleEKey : BrabevexControlSv
  {
    /// <summary>
    /// Each public method replaces its lookup field with a new instance, so these hold only the
    /// last probe's state.
    /// </summary>
    private AgenteRecebedor ar;
    private Empresas empresas;
    private ControleEmpresa ctrlempresa;
    private Credor credor;
    private ContaCaixa contacaixa;


    public ControleEKey(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
    {
      empresas = new Empresas(brabevexPb);
      ctrlempresa = new ControleEmpresa(brabevexPb);
      if (ctrlempresa.EmpresaCorrente.Filial)
      {
        empresas = ctrlempresa.ObterFiltroEmpresaComMatriz(ctrlempresa.EmpresaCorrente);
      }
      else
      {
        empresas.Add(ctrlempresa.EmpresaCorrente);
      }
      // The set is loaded only here, so every later call scans the same companies.
      empresas.SelectCodigo();
      empresas.LoadSet();
    }
    public string AgenteRecebedor(string ekey)
    {
      BrabevexHashTable chave = new BrabevexHashTable(1000);
      ar = new AgenteRecebedor(brabevexPb);
      foreach (Empresa emp in empresas)
      {
        // Clearing first keeps fields from the previous company's probe out of this Exists check.
        ar.Clear();
        ar.EmpresaAgRecebedor= ctrlempresa.ObterEmpresa(emp.Codigo);
        ar.Codigo = ekey;
        if (ar.Exists())
        {
          // A company counts only if its agent's TipoCT is set and MutuoComFilhas is true.
          if ((ar.ContaAgente.TipoCT != null) && ar.ContaAgente.TipoCT.MutuoComFilhas)
          {
            chave.Add(emp.Codigo + "." + ekey);            
          }
        }
      }

      // With no qualifying company the current one is used anyway, e.g. code 3 and ekey "A1" give
      // "3.A1".
      if (chave.Values.Count == 0)
      {
        chave.Add(ctrlempresa.EmpresaCorrente.Codigo + "." + ekey);
      }
      return chave.ToString();
    }

    public string Credor(string ekey)
    {
      BrabevexHashTable chave = new BrabevexHashTable(1000);
      credor = new Credor(brabevexPb);
      foreach (Empresa emp in empresas)
      {
        credor.Clear();
        credor.EmpresaCredor = ctrlempresa.ObterEmpresa(emp.Codigo);
        // Non-numeric ekey throws FormatException, and values outside -32768..32767 throw
        // OverflowException. Unlike AgenteRecebedor, there is no fallback key when nothing
        // matches.
        credor.Codigo = Convert.ToInt16(ekey);
        if (credor.Exists())
        {
          chave.Add(emp.Codigo + "." + ekey);
        }
      }
      return chave.ToString();
    }
    public string ContaCaixa(string ekey)
    {
      BrabevexHashTable chave = new BrabevexHashTable(1000);
      contacaixa = new ContaCaixa(brabevexPb);
      contacaixa.Clear();
      contacaixa.EmpresaContaCaixa = ctrlempresa.EmpresaCorrente;
      contacaixa.Codigo = ekey;
      if (contacaixa.Exists())
      {
        chave.Add(ctrlempresa.EmpresaCorrente.Codigo + "." + ekey);
      }
      else
        if (ctrlempresa.EmpresaCorrente.Filial)
        {
          contacaixa.Clear();
          contacaixa.EmpresaContaCaixa = ctrlempresa.ObterEmpresaComTratamentoFilial();
          contacaixa.Codigo = ekey;
          if (contacaixa.Exists())
          {
            chave.Add(ctrlempresa.ObterEmpresaComTratamentoFilial().Codigo + "." + ekey);
          }
        }
      return chave.ToString();
    }
  }
}
