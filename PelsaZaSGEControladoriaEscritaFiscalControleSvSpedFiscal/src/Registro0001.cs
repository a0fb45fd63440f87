/*
 * Builds the opening record of block 0, code 0001, and carries that block's child records. Two
 * children, 0005 and 0100, are created in the constructor and always exist. The Adicionar methods
 * gather the others into one list per record type, skipping any already present. Filhos joins them
 * in a fixed order. ToString writes this record's own two fields and then the text of each child
 * in that order, so the block's output sequence is set here.
 */
using System;
using System.Collections;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class Registro0001 : ModeloRegistro
	{
		#region Campos de Valor

		/// <summary>
		/// The parent block is exposed through PaiBloco0, and no other member here uses it.
		/// </summary>
		private Bloco0 _paiBloco0;
		
		// SubNivel
		private Registro0005 _0005;
		private Registro0100 _0100;

		#endregion

		#region Filhos

		/// <summary>
		/// Untyped lists, one per record type. Within each list, records keep the order in which
		/// they were first added, and that is the order in which they are written.
		/// </summary>
		private ArrayList listaRegistros0150 = new ArrayList();
		private ArrayList listaRegistros0190 = new ArrayList();
		private ArrayList listaRegistros0200 = new ArrayList();
		private ArrayList listaRegistros0300 = new ArrayList();
		private ArrayList listaRegistros0400 = new ArrayList();
		private ArrayList listaRegistros0450 = new ArrayList();
		private ArrayList listaRegistros0460 = new ArrayList();
		private ArrayList listaRegistros0500 = new ArrayList();
		private ArrayList listaRegistros0600 = new ArrayList();


		/// <summary>
		/// Builds a new array on each call: 0005, then 0100, then every list from 0150 to 0600. A
		/// record type's position in the output comes from the order of these lines.
		/// </summary>
		public override ModeloRegistro[] Filhos 
		{ 
			get
			{
				System.Collections.ArrayList filhos = new System.Collections.ArrayList();

				filhos.Add(DadosComplementares );
				filhos.Add(DadosContabeis );

				filhos.AddRange(listaRegistros0150 );
				filhos.AddRange(listaRegistros0190);
				filhos.AddRange(listaRegistros0200);
				filhos.AddRange(listaRegistros0300);
				filhos.AddRange(listaRegistros0400);
				filhos.AddRange(listaRegistros0450);
				filhos.AddRange(listaRegistros0460);
				filhos.AddRange(listaRegistros0500);
				filhos.AddRange(listaRegistros0600);

				return (ModeloRegistro[]) filhos.ToArray(typeof(ModeloRegistro));
			} 
		}

		#endregion

		#region Campos Relacionais

		public Bloco0 PaiBloco0 { get { return _paiBloco0; } }

		public Registro0005 DadosComplementares { get { return _0005; } }
		public Registro0100 DadosContabeis { get { return _0100;	} }

		/// <summary>
		/// ToArray copies the list, so changing a returned array does not change what this record
		/// holds or writes.
		/// </summary>
		public Registro0150[] Registros0150 { get { return (Registro0150[]) listaRegistros0150.ToArray(typeof(Registro0150)); } }
		public Registro0190[] Registros0190 { get { return (Registro0190[]) listaRegistros0190.ToArray(typeof(Registro0190)); } }
		public Registro0200[] Registros0200 { get { return (Registro0200[]) listaRegistros0200.ToArray(typeof(Registro0200)); } }
		public Registro0300[] Registros0300 { get { return (Registro0300[]) listaRegistros0300.ToArray(typeof(Registro0300)); } }
		public Registro0400[] Registros0400 { get { return (Registro0400[]) listaRegistros0400.ToArray(typeof(Registro0400)); } }
		public Registro0450[] Registros0450 { get { return (Registro0450[]) listaRegistros0450.ToArray(typeof(Registro0450)); } }
		public Registro0460[] Registros0460 { get { return (Registro0460[]) listaRegistros0460.ToArray(typeof(Registro0460)); } }
		public Registro0500[] Registros0500 { get { return (Registro0500[]) listaRegistros0500.ToArray(typeof(Registro0500)); } }
		public Registro0600[] Registros0600 { get { return (Registro0600[]) listaRegistros0600.ToArray(typeof(Registro0600)); } }

		#endregion

		#region Propriedades de leitura encapsulando campos

		/// <summary>
		/// Constant, whatever the lists contain.
		/// </summary>
		public string IndicadorMovimento { get { return "0"; } }

		#endregion

		#region Constructors

		/// <summary>
		/// The children receive this instance so they can reach their parent, and they exist before
		/// any Adicionar call.
		/// </summary>
		public Registro0001(Bloco0 blocoPai) : base("0001")
		{
			_paiBloco0 = blocoPai;
			_0005 = new Registro0005(this);
			_0100 = new Registro0100(this);
		}

		#endregion 

		#region AdicionarRegistros

		/// <summary>
		/// Contains compares with Equals, so an instance already present, or one its type treats as
		/// equal, is dropped and the first one added stays. The check scans the whole list, so each
		/// add costs time linear in that list's size.
		/// </summary>
		public void AdicionarRegistro0150(Registro0150 _0150)
		{
			if(!listaRegistros0150.Contains(_0150))
				listaRegistros0150.Add(_0150);
		}

		public void AdicionarRegistro0190(Registro0190 _0190)
		{
			if(!listaRegistros0190.Contains(_0190))
				listaRegistros0190.Add(_0190);
		}

		public void AdicionarRegistro0200(Registro0200 _0200)
		{
			if(!listaRegistros0200.Contains(_0200))
				listaRegistros0200.Add(_0200);
		}

		public void AdicionarRegistro0300(Registro0300 _0300)
		{
			if(!listaRegistros0300.Contains(_0300))
				listaRegistros0300.Add(_0300);
		}

		public void AdicionarRegistro0400(Registro0400 _0400)
		{
			if(!listaRegistros0400.Contains(_0400))
				listaRegistros0400.Add(_0400);
		}

		public void AdicionarRegistro0450(Registro0450 _0450)
		{
			if(!listaRegistros0450.Contains(_0450))
				listaRegistros0450.Add(_0450);
		}

		public void AdicionarRegistro0460(Registro0460 _0460)
		{
			if(!listaRegistros0460.Contains(_0460))
				listaRegistros0460.Add(_0460);
		}

		public void AdicionarRegistro0500(Registro0500 _0500)
		{
			if(!listaRegistros0500.Contains(_0500))
				listaRegistros0500.Add(_0500);
		}

		public void AdicionarRegistro0600(Registro0600 _0600)
		{
			if(!listaRegistros0600.Contains(_0600))
				listaRegistros0600.Add(_0600);
		}

		#endregion

		#region TemRegistros

		/// <summary>
		/// Membership uses the same Equals comparison as the Adicionar methods.
		/// </summary>
		public bool TemRegistro0150(Registro0150 proxy)  { return listaRegistros0150.Contains(proxy); }
		public bool TemRegistro0190(Registro0190 proxy)  { return listaRegistros0190.Contains(proxy); }
		public bool TemRegistro0200(Registro0200 proxy)  { return listaRegistros0200.Contains(proxy); }
		public bool TemRegistro0300(Registro0300 proxy)  { return listaRegistros0300.Contains(proxy); }
		public bool TemRegistro0500(Registro0500 proxy)  { return listaRegistros0500.Contains(proxy); }
		public bool TemRegistro0600(Registro0600 proxy)  { return listaRegistros0600.Contains(proxy); }


		#endregion

		#region ToString

		public override string ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			PreencherInicio(builder);

			// Campo 1
			PreencherCampo(builder, CodigoRegistro);

			// Campo 2
			PreencherCampo(builder, IndicadorMovimento);

			PreencherFim(builder);

			// Children are appended after this record's closing call, and each produces its own
			// text.
			foreach(ModeloRegistro filho in Filhos)
				builder.Append(filho.ToString());

			return builder.ToString();
		}

		#endregion
	}
}
