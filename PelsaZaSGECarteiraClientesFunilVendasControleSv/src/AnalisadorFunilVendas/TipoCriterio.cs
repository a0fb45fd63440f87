/*
 * Declares five criterion kinds, ATENDENTE, CORRETOR, CANAL, MIDIA and DEFAULT, numbered from zero
 * to four by default.
 */
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFunilVendas
{
    public enum TipoCriterio
    {
        ATENDENTE, CORRETOR, CANAL, MIDIA, DEFAULT
    }

}
