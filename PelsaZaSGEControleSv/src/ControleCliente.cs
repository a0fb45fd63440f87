/*
 * Looks up client records through the persistence broker. The two ObterClientesMutuos overloads
 * build a Clientes set restricted to the current company and its descendant companies. One narrows
 * it to a single person; the other passes a new Pessoas set to which no filter is applied here.
 * Both then load the set. ObterCliente returns one client by id, or null when no such client
 * exists.
 */
using PelsaZa.SGE.Entidade;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Exception;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.ControleSv
{
    public class ControleCliente:
        BrabevexControlSv
    {
        public ControleCliente(BrabevexPersistenceBroker brabevexPbk) :
            base(brabevexPbk)
        {

        }

        public Clientes ObterClientesMutuos(Pessoa pessoa)
        {
            Clientes clientes = new Clientes(brabevexPb);

            ControleEmpresa CtrlEmpresa = new ControleEmpresa(brabevexPb);

            Clientes clientesSaida = new Clientes(brabevexPb);
            // Both filters must be set before LoadSet, because loading runs the query with
            // whatever filters are present at that moment.
            clientesSaida.FilterByPessoaCliente(pessoa);
            clientesSaida.FilterByEmpresaCliente(CtrlEmpresa.ObterEmpresaComDescendentes(CtrlEmpresa.EmpresaCorrente));
            clientesSaida.LoadSet();

            return clientesSaida;
        }

        public Clientes ObterClientesMutuos()
        {
            Clientes clientes = new Clientes(brabevexPb);
            ControleEmpresa CtrlEmpresa = new ControleEmpresa(brabevexPb);
            Pessoas pessoas = new Pessoas(brabevexPb);
            Clientes clientesSaida = new Clientes(brabevexPb);
            clientesSaida.FilterByPessoaCliente(pessoas);
            clientesSaida.FilterByEmpresaCliente(CtrlEmpresa.ObterEmpresaComDescendentes(CtrlEmpresa.EmpresaCorrente));
            clientesSaida.LoadSet();

            return clientesSaida;
        }

       

        public Cliente ObterCliente(int idCliente)
        {
            Cliente cliente = new Cliente(brabevexPb);
            cliente.AutoId = idCliente;

            // Exists checks the id assigned to AutoId, so a caller gets null rather than an
            // exception for an unknown id.
            return cliente.Exists() ? cliente : null;
        }
    }
}
