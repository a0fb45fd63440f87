/*
 * Holds record 0001, the opening record of block 0, together with the child records under it, and
 * writes them all out as text. The constructor creates the single 0100 and 0110 children. The
 * other child kinds are collected through the Adicionar methods, which skip entries already
 * present. The Registrar methods attach 0450, 0150, 0200 and 0190 records to an already added 0140
 * found by company code, so each 0140 must be added before anything is registered for its company.
 * ToString writes the 0001 line and then every child in the order Filhos gives.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Collections.Generic;
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class Registro0001 : ModeloRegistro
    {
        /// <summary>
        /// Parent block, set by the constructor and never replaced.
        /// </summary>
        private Bloco0 _paiBloco0;
        private Registro0100 _0100;
        private Registro0110 _0110;

        /// <summary>
        /// Each child list keeps insertion order, and that is the order in which its entries are
        /// written; the Adicionar methods keep each list free of entries that Equals one already
        /// held.
        /// </summary>
        private ArrayList listaRegistros0035 = new ArrayList();
        private List<Registro0120> listaRegistros0120 = new List<Registro0120>();
        private ArrayList listaRegistros0140 = new ArrayList();
        private ArrayList listaRegistros0500 = new ArrayList();
        private ArrayList listaRegistros0600 = new ArrayList();

        /// <summary>
        /// Builds a new array on each call, in the order 0035, 0100, 0110, 0120, 0140, 0500, 0600,
        /// and ToString writes children in exactly this order.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get
            {
                ArrayList lista = new ArrayList();
                lista.AddRange(listaRegistros0035);
                lista.Add(R0100);
                lista.Add(R0110);
                lista.AddRange(listaRegistros0120);
                lista.AddRange(listaRegistros0140);
                lista.AddRange(listaRegistros0500);
                lista.AddRange(listaRegistros0600);
                return (ModeloRegistro[])lista.ToArray(typeof(ModeloRegistro));
            }
        }

        public Bloco0 PaiBloco0 { get { return _paiBloco0; } }
        /// <summary>
        /// Each array accessor copies its list into a new array, so changing the returned array
        /// does not add or remove children.
        /// </summary>
        public Registro0035[] Registros0035 { get { return (Registro0035[])listaRegistros0035.ToArray(typeof(Registro0035)); } }
        public Registro0100 R0100 { get { return _0100; } }
        public Registro0110 R0110 { get { return _0110; } }
        public Registro0120[] Registros0120 { get { return listaRegistros0120.ToArray(); } }
        public Registro0140[] Registros0140 { get { return (Registro0140[])listaRegistros0140.ToArray(typeof(Registro0140)); } }
        public Registro0500[] Registros0500 { get { return (Registro0500[])listaRegistros0500.ToArray(typeof(Registro0500)); } }
        public Registro0600[] Registros0600 { get { return (Registro0600[])listaRegistros0600.ToArray(typeof(Registro0600)); } }
        /// <summary>
        /// Always "0", whatever the child lists hold.
        /// </summary>
        public string IndicadorMovimento
        {
            get
            {
                return "0";
            }
        }
        /// <summary>
        /// The 0100 and 0110 children exist from construction on and receive this record as their
        /// parent, so Filhos never yields null for them.
        /// </summary>
        public Registro0001(Bloco0 paiBloco0)
            : base("0001")
        {
            _paiBloco0 = paiBloco0;
            _0100 = new Registro0100(this);
            _0110 = new Registro0110(this);
        }
        /// <summary>
        /// Contains compares by Equals, so a record equal to one already stored is ignored and not
        /// added a second time.
        /// </summary>
        public void AdicionarRegistro0035(Registro0035 _0035)
        {
            if (!listaRegistros0035.Contains(_0035))
                listaRegistros0035.Add(_0035);
        }
        public void AdicionarRegistro0120(Registro0120 _0120)
        {
            if (!listaRegistros0120.Contains(_0120))
                listaRegistros0120.Add(_0120);
        }
        public void AdicionarRegistro0140(Registro0140 _0140)
        {
            if (!listaRegistros0140.Contains(_0140))
                listaRegistros0140.Add(_0140);
        }
        public void AdicionarRegistro0500(Registro0500 _0500)
        {
            if (!listaRegistros0500.Contains(_0500))
                listaRegistros0500.Add(_0500);
        }
        public void AdicionarRegistro0600(Registro0600 _0600)
        {
            if (!listaRegistros0600.Contains(_0600))
                listaRegistros0600.Add(_0600);
        }

        public bool ContemRegistro0500(Registro0500 proxy0500)
        {
            return listaRegistros0500.Contains(proxy0500);
        }

        /// <summary>
        /// Builds a throwaway 0140 from the company code and lets IndexOf find the first stored
        /// entry that Equals it. The result is the stored instance, not the probe, or null when
        /// nothing matches.
        /// </summary>
        public Registro0140 EncontrarRegistro0140(string codigoEmpresa)
        {
            Registro0140 registro = new Registro0140(this, codigoEmpresa);
            int index = listaRegistros0140.IndexOf(registro);
            return (index >= 0) ? (Registro0140)listaRegistros0140[index] : null;
        }
        /// <summary>
        /// The new 0450 gets, as its second constructor argument, the number of 0450 records the
        /// 0140 already holds, as text: the first one registered for a company gets "0", the next
        /// "1", and so on. Throws InvalidOperationException when no 0140 with that code has been
        /// added yet.
        /// </summary>
        public Registro0450 RegistrarInformacaoComplementar(string codigoEmpresa, int idNF, string indicadorTipoOperacao, string texto)
        {
            Registro0140 _0140 = EncontrarRegistro0140(codigoEmpresa);
            if (_0140 != null)
            {
                Registro0450 _0450 = new Registro0450(_0140, _0140.Registros0450.Length.ToString());
                _0450.IdNF = idNF;
                _0450.IndicadorTipoOperacao = indicadorTipoOperacao;
                _0450.Texto = texto;
                _0140.AdicionarRegistro0450(_0450);
                return _0450;
            }
            else
                throw new InvalidOperationException("Informação complementar para empresa ainda não pronta. Teoricamente isso não aconteceria.");
        }

        /// <summary>
        /// Sets the participant's parent before adding it, so the record points at the same 0140
        /// that holds it; an unknown company code throws InvalidOperationException.
        /// </summary>
        public void RegistrarParticipante(string codigoEmpresa, Registro0150 _0150)
        {
            Registro0140 _0140 = EncontrarRegistro0140(codigoEmpresa);
            if (_0140 != null)
            {
                _0150.Pai0140 = _0140;
                _0140.AdicionarRegistro0150(_0150);
            }
            else
                throw new InvalidOperationException("Participante para empresa ainda não pronta. Teoricamente isso não aconteceria.");
        }
        /// <summary>
        /// Same pattern as RegistrarParticipante: the parent is set first, and an unknown company
        /// code throws.
        /// </summary>
        public void RegistrarProdutoServico(string codigoEmpresa, Registro0200 _0200)
        {
            Registro0140 _0140 = EncontrarRegistro0140(codigoEmpresa);
            if (_0140 != null)
            {
                _0200.Pai0140 = _0140;
                _0140.AdicionarRegistro0200(_0200);
            }
            else
                throw new InvalidOperationException("Material para empresa ainda não pronta. Teoricamente isso não aconteceria.");
        }
        /// <summary>
        /// Same pattern for units: the parent is set first, and an unknown company code throws.
        /// </summary>
        public void RegistrarUnidade(string codigoEmpresa, Registro0190 _0190)
        {
            Registro0140 _0140 = EncontrarRegistro0140(codigoEmpresa);
            if (_0140 != null)
            {
                _0190.Pai0140 = _0140;
                _0140.AdicionarRegistro0190(_0190);
            }
            else
                throw new InvalidOperationException("Unidade para empresa ainda não pronta. Teoricamente isso não aconteceria.");
        }

        /// <summary>
        /// Walks from the last index down, so each RemoveAt only shifts entries already visited.
        /// With four entries where indexes 1 and 3 qualify, index 3 goes first and index 1 still
        /// names the same record. Only entries with Filial set and no movement are removed.
        /// </summary>
        public void RemoverRegistros0140FiliaisSemMovimento()
        {
            for (int i = listaRegistros0140.Count - 1; i >= 0; i--)
            {
                Registro0140 r0140 = (Registro0140)listaRegistros0140[i];
                if (r0140.Filial && !r0140.TemMovimento)
                {
                    listaRegistros0140.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Writes the 0001 line, then appends each child's own text, including any lines those
        /// children write for their own descendants.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, IndicadorMovimento);
            PreencherFim(sb);
            foreach (ModeloRegistro registro in Filhos)
                sb.Append(registro.ToString());
            return sb.ToString();
        }
    }
}
