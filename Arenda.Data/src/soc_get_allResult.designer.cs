#pragma warning disable 1591

namespace Arenda.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class soc_get_allResult
	{
		
		private int _soc_id;
		
		private string _soc_nume;
		
		private string _soc_antet;
		
		private System.Nullable<int> _nr_contracte;
		
		private System.Nullable<decimal> _con_obligatie;
		
		private System.Nullable<decimal> _con_suprafata;
		
		private System.Nullable<decimal> _con_plata;
		
    public soc_get_allResult()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soc_id", DbType="Int NOT NULL")]
		public int soc_id
		{
			get
			{
				return this._soc_id;
			}
			set
			{
				if ((this._soc_id != value))
				{
					this._soc_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soc_nume", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string soc_nume
		{
			get
			{
				return this._soc_nume;
			}
			set
			{
				if ((this._soc_nume != value))
				{
					this._soc_nume = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soc_antet", DbType="NVarChar(2048)")]
		public string soc_antet
		{
			get
			{
				return this._soc_antet;
			}
			set
			{
				if ((this._soc_antet != value))
				{
					this._soc_antet = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nr_contracte", DbType="Int")]
		public System.Nullable<int> nr_contracte
		{
			get
			{
				return this._nr_contracte;
			}
			set
			{
				if ((this._nr_contracte != value))
				{
					this._nr_contracte = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_obligatie", DbType="Decimal(0,0)")]
		public System.Nullable<decimal> con_obligatie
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_suprafata", DbType="Decimal(0,0)")]
		public System.Nullable<decimal> con_suprafata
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_plata", DbType="Decimal(0,0)")]
		public System.Nullable<decimal> con_plata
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
	}
}
#pragma warning restore 1591
