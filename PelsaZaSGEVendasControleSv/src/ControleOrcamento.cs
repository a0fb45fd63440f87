/*
 * Looks up quotes by number and approves them through entity objects bound to the persistence
 * broker given to the constructor. ObterOrcamento returns the entity or null. AprovaOrcamento sets
 * the status to "A" between Edit and Update and reports whether the quote existed.
 */
using System;
using PelsaZa.SGE.Entidade;
using Brabevex.Persistence;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;


namespace PelsaZa.SGE.Vendas.ControleSv
{
    public class ControleOrcamento : BrabevexControlSv
    {

        public ControleOrcamento(BrabevexPersistenceBroker tpb)
            : base(tpb)
        {
        }

        public Orcamento ObterOrcamento(int idOrcamento)
        {
            Orcamento orcamento = new Orcamento(this.brabevexPb);
            orcamento.Numero = idOrcamento;
            // Callers get null rather than an unfound entity, so they must check.
            if(orcamento.Exists())
            return orcamento;
            return null;
        }

        public Boolean AprovaOrcamento(int numeroOrcamento)
        {
            Orcamento orcamento = new Orcamento(this.brabevexPb);

            // The number goes to Exists directly here, instead of through the Numero property.
            if (orcamento.Exists(numeroOrcamento))
            {
                // The status change is made between Edit and Update. A false result means nothing
                // was written.
                orcamento.Edit();
                orcamento.SituacaoDoOrcamento = "A";
                orcamento.Update();
                return true;
            }
            return false;
        }
    }
}
