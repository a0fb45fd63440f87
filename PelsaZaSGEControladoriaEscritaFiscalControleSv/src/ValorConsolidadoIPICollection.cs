/*
 * Keeps an indexed list of ValorConsolidadoIPI entries that allows at most one entry per CFOP and
 * CST pair.
 */
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    public class ValorConsolidadoIPICollection : System.Collections.CollectionBase
    {
        // PublicMethods
        public int Add(ValorConsolidadoIPI valorConsolidadoIPI)
        {
            // verifica se o valorConsolidadoIPI ja esta na coleção
            if (base.List.Contains(valorConsolidadoIPI))
                return -1;

            // Returns the new index, while the -1 above means a record with the same CFOP and CST
            // (per Equals) was already present and nothing was added or summed.
            return base.List.Add(valorConsolidadoIPI);
        }

        // PublicProperties
        public ValorConsolidadoIPI this[int index]
        {
            get { return (ValorConsolidadoIPI)base.List[index]; }
        }
    }
}
