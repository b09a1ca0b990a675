#pragma warning disable 1591

namespace Arenda.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class con_get_allResult
	{
		
		private int _con_id;
		
		private System.DateTime _con_start;
		
		private System.DateTime _con_end;
		
		private string _con_nr_con;
		
		private string _con_nr_inreg_primarie;
		
		private int _soc_id_fk;
		
		private decimal _con_suprafata;
		
		private decimal _con_obligatie;
		
		private decimal _con_plata;
		
		private string _prim_localitate;
		
		private string _aren_nume;
		
		private string _aren_prenume;
		
		private string _aren_cnp;
		
		private System.Xml.Linq.XElement _obl_xml;
		
    public con_get_allResult()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_id", DbType="Int NOT NULL")]
		public int con_id
		{
			get
			{
				return this._con_id;
			}
			set
			{
				if ((this._con_id != value))
				{
					this._con_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_start", DbType="DateTime NOT NULL")]
		public System.DateTime con_start
		{
			get
			{
				return this._con_start;
			}
			set
			{
				if ((this._con_start != value))
				{
					this._con_start = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_end", DbType="DateTime NOT NULL")]
		public System.DateTime con_end
		{
			get
			{
				return this._con_end;
			}
			set
			{
				if ((this._con_end != value))
				{
					this._con_end = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_nr_con", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string con_nr_con
		{
			get
			{
				return this._con_nr_con;
			}
			set
			{
				if ((this._con_nr_con != value))
				{
					this._con_nr_con = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_nr_inreg_primarie", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string con_nr_inreg_primarie
		{
			get
			{
				return this._con_nr_inreg_primarie;
			}
			set
			{
				if ((this._con_nr_inreg_primarie != value))
				{
					this._con_nr_inreg_primarie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soc_id_fk", DbType="Int NOT NULL")]
		public int soc_id_fk
		{
			get
			{
				return this._soc_id_fk;
			}
			set
			{
				if ((this._soc_id_fk != value))
				{
					this._soc_id_fk = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_suprafata", DbType="Decimal(18,3) NOT NULL")]
		public decimal con_suprafata
		{
			get
			{
				return this._con_suprafata;
			}
			set
			{
				if ((this._con_suprafata != value))
				{
					this._con_suprafata = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_obligatie", DbType="Decimal(18,3) NOT NULL")]
		public decimal con_obligatie
		{
			get
			{
				return this._con_obligatie;
			}
			set
			{
				if ((this._con_obligatie != value))
				{
					this._con_obligatie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_plata", DbType="Decimal(18,3) NOT NULL")]
		public decimal con_plata
		{
			get
			{
				return this._con_plata;
			}
			set
			{
				if ((this._con_plata != value))
				{
					this._con_plata = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prim_localitate", DbType="NVarChar(128)")]
		public string prim_localitate
		{
			get
			{
				return this._prim_localitate;
			}
			set
			{
				if ((this._prim_localitate != value))
				{
					this._prim_localitate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_nume", DbType="VarChar(128)")]
		public string aren_nume
		{
			get
			{
				return this._aren_nume;
			}
			set
			{
				if ((this._aren_nume != value))
				{
					this._aren_nume = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_prenume", DbType="VarChar(128)")]
		public string aren_prenume
		{
			get
			{
				return this._aren_prenume;
			}
			set
			{
				if ((this._aren_prenume != value))
				{
					this._aren_prenume = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_cnp", DbType="VarChar(50)")]
		public string aren_cnp
		{
			get
			{
				return this._aren_cnp;
			}
			set
			{
				if ((this._aren_cnp != value))
				{
					this._aren_cnp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obl_xml", DbType="Xml")]
		public System.Xml.Linq.XElement obl_xml
		{
			get
			{
				return this._obl_xml;
			}
			set
			{
				if ((this._obl_xml != value))
				{
					this._obl_xml = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
