/*
 * Builds and saves the entities produced when a sales funnel enters a phase. Montar resets the
 * shared lists, loads the phase by its code and chooses the builders. It then fills the attribute
 * table with context ids, lets each builder produce an entity into entidadesMontadas, and persists
 * the entities in that order. A prospeccao builder is always used. A phase-record builder is added
 * only when the funnel has no record for that phase, and when both the target and current phases
 * have code AT, any existing record is deleted first.
 */
using System.Collections;
using System.Collections.Generic;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
    public interface IMontadora
    {
        BrabevexPersistentObject Montar(Hashtable tabelaAtributos, PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento funil);
    }

    public class ControleMontadoraFunil : BrabevexControlSv
    {
        /// <summary>
        /// Builders run in insertion order, so the prospeccao is always built and saved before any
        /// phase record.
        /// </summary>
        private List<IMontadora> listaMontadoras = new List<IMontadora>();
        /// <summary>
        /// Public and cleared at the start of each Montar, so its contents reflect only the latest
        /// call.
        /// </summary>
        public List<BrabevexPersistentObject> entidadesMontadas = new List<BrabevexPersistentObject>();

        public ControleMontadoraFunil(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

        public void LimparMontadoras()
        {
            listaMontadoras.Clear();
            entidadesMontadas.Clear();
        }

        public void Montar(Hashtable tabelaAtributos, FunilVendaEmpreendimento funil, string codigoFase)
        {
            LimparMontadoras();
            ControleMontadoraFunil controleMontadora = new ControleMontadoraFunil(brabevexPb);
            FaseFunilVenda fase = new ControleFaseFunil(brabevexPb).ObterFase(codigoFase);
            PrepararMontadoras(funil, fase);
            MontarEntidades(tabelaAtributos, funil, fase);
            SalvarEntidadesMontadas(funil);

        }


        private void PrepararMontadoras(FunilVendaEmpreendimento funil, FaseFunilVenda fase)
        {
            listaMontadoras.Add(new MontadoraProspeccao(brabevexPb));

            // Runs before CriarRegistroFase, so in the AT-to-AT case the record check sees the
            // state left after the old record is deleted.
            TratarRegistroFaseAtendimento(funil, fase);

            if (CriarRegistroFase(funil, fase))
                listaMontadoras.Add(new MontadoraRegistroFaseFunilVenda(brabevexPb));
        }

        private void TratarRegistroFaseAtendimento(FunilVendaEmpreendimento funil, FaseFunilVenda fase)
        {
            if (fase.Codigo == "AT" && funil.FaseAtualFunil.Codigo == "AT")
            {
                bool registrouFase = new ControleFaseFunil(brabevexPb).FunilRegistrouFase(funil, fase);
                if (registrouFase)
                {
                    RegistroFaseFunilVenda registroFase = new ControleFaseFunil(brabevexPb).ObterRegistroFase(funil, fase);
                    registroFase.Delete();
                }
            }
        }

        private bool CriarRegistroFase(FunilVendaEmpreendimento funil, FaseFunilVenda fase)
        {
            bool registrouFase = new ControleFaseFunil(brabevexPb).FunilRegistrouFase(funil, fase);
            return !registrouFase;
        }
        
        private void AdicionarMontadora(IMontadora montadora)
        {
            listaMontadoras.Add(montadora);
        }

        private void MontarEntidades(Hashtable tabelaAtributos, FunilVendaEmpreendimento funil, FaseFunilVenda fase)
        {
            // Writes into the caller's table, overwriting any values it held for these four keys;
            // every builder then reads the same table.
            CompletarTabelaAtributos(tabelaAtributos, funil, fase);
            foreach (IMontadora componente  in listaMontadoras)
                entidadesMontadas.Add(componente.Montar(tabelaAtributos, funil));            
        }

        private void CompletarTabelaAtributos(Hashtable tabelaAtributos, FunilVendaEmpreendimento funil, FaseFunilVenda fase)
        {
            tabelaAtributos[Prospeccao.EmpresaProspectora_Name] = new ControleEmpresa(brabevexPb).EmpresaCorrente.AutoId;
            tabelaAtributos[RegistroFaseFunilVenda.FunilVendaRegistro_Name] = funil.AutoId;
            tabelaAtributos[RegistroFaseFunilVenda.FaseRegistro_Name] = fase.AutoId;
            // The responsible id is read from ControleResponsavel's current responsible at each
            // call.
            tabelaAtributos[RegistroFaseFunilVenda.ResponsavelRegistro_Name] = ObterIdResponsavelLogado();            
        }

        private int ObterIdResponsavelLogado()
        {
            ControleResponsavel controleResponsavel = new ControleResponsavel(brabevexPb);
            Responsavel responsavel = controleResponsavel.ResponsavelCorrente;
            return responsavel.AutoId;
        }

        public void SalvarEntidadesMontadas(FunilVendaEmpreendimento funil)
        {
            foreach (BrabevexPersistentObject entidade in entidadesMontadas)
            {
                // Saves before linking, so a newly created prospeccao is persisted before it is
                // assigned to the funnel.
                entidade.Update(true);
                if (EhNovaProspeccao(entidade, funil))
                    AtribuirProspeccaoFunil((Prospeccao)entidade, funil);
            }
        }

        private void AtribuirProspeccaoFunil(Prospeccao prospeccaoFunil, FunilVendaEmpreendimento funil)
        {
            funil.Edit();
            funil.ProspeccaoFunil = (Prospeccao)prospeccaoFunil;
            funil.Update(true);
        }

        private bool EhNovaProspeccao(BrabevexPersistentObject entidade, FunilVendaEmpreendimento funil)
        {
            // Uses an exact type comparison, so a subclass of Prospeccao does not count; the link
            // is made only when the funnel has none yet.
            return entidade.GetType() == typeof(Prospeccao) && funil.ProspeccaoFunil == null;
        }
    }
}
