/*
 * Models a leaf record of type 0600 that belongs to a Registro0001 parent and renders itself as
 * one line through the ModeloRegistro fill helpers. Callers set its public fields after
 * construction. ToString writes the record code, the inclusion date, the code and the description
 * in that fixed order between PreencherInicio and PreencherFim. Identity rests on Codigo alone:
 * Equals and GetHashCode both use only that field, so two instances with the same Codigo but
 * different dates or descriptions count as the same record.
 */
using System;
using System.Text;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins;


namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
        /// <summary>
        /// Classe que representa o registro 0600 do sped PIS/Cofins.
        /// </summary>
        public class Registro0600: ModeloRegistro
        {
                private Registro0001       _pai0001;

                public DateTime            DataInclusao;
                public string              Codigo;
                public string              Descricao;

                /// <summary>
                /// Returns null rather than an empty array, so anything walking the record tree
                /// needs a null check before iterating it.
                /// </summary>
                public override ModeloRegistro[] Filhos
                {
                        get
                        {
                                return null;
                        }
                }

                public Registro0001 Pai0001
                {
                        get
                        {
                                return _pai0001;
                        }
                }

                public Registro0600(Registro0001 pai0001): base("0600")
                {
                        _pai0001 = pai0001;
                }

                public override bool Equals(object obj)
                {
                        if (obj == null)
                        {
                                return false;
                        }
                        else if (obj == this)
                        {
                                return true;
                        }
                        else if (obj.GetType() != this.GetType())
                        {
                                return false;
                        }
                        else
                        {
                                Registro0600 reg = (Registro0600) obj;
                                return object.Equals(this.Codigo, reg.Codigo);
                        }
                }

                public override int GetHashCode()
                {
                        return ModeloRegistro.UtilHashCode(this.Codigo);
                }

                public override string ToString()
                {
                        StringBuilder conteudo = new StringBuilder();
                        base.PreencherInicio(conteudo);
                        base.PreencherCampo(conteudo, this.CodigoRegistro);
                        base.PreencherCampo(conteudo, this.DataInclusao);
                        base.PreencherCampo(conteudo, this.Codigo);
                        base.PreencherCampo(conteudo, this.Descricao);
                        base.PreencherFim(conteudo);
                        return conteudo.ToString();
                }

        }
}
