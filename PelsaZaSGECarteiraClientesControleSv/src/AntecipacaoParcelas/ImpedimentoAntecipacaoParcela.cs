/*
 * Carries three plain mutable values, Motivo, ApresentacaoDetalhada and PermiteSimulacao, with no
 * validation, so either string may be null.
 */
namespace PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas {
    public class ImpedimentoAntecipacaoParcela {
        private string _motivo;
        public string Motivo {
            get { return _motivo; }
            set { _motivo = value; }
        }

        private string _apresentacaoDetalhada;
        public string ApresentacaoDetalhada {
            get {
                return _apresentacaoDetalhada;
            }
            set {
                _apresentacaoDetalhada = value;
            }
        }

        private bool _permiteSimulacao;
        public bool PermiteSimulacao {
            get { return _permiteSimulacao; }
            set { _permiteSimulacao = value; }
        }

        /// <summary>
        /// Leaves both strings null and PermiteSimulacao false until the properties are assigned.
        /// </summary>
        public ImpedimentoAntecipacaoParcela() {
        }

        /// <summary>
        /// Assigns through the properties rather than the backing fields, so construction and later
        /// assignment share one path.
        /// </summary>
        public ImpedimentoAntecipacaoParcela(string motivo, string apresentacaoDetalhada, bool permiteSimulacao) {
            Motivo = motivo;
            ApresentacaoDetalhada = apresentacaoDetalhada;
            PermiteSimulacao = permiteSimulacao;
        }
    }
}
