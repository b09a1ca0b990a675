#pragma warning disable 1591

namespace Arenda.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class prim_get_allResult
	{
		
		private int _prim_id;
		
		private string _prim_localitate;
		
		private int _judet_id;
		
		private string _judet_nume;
		
		private System.Nullable<int> _nr_contracte;
		
		private System.Nullable<decimal> _con_obligatie;
		
		private System.Nullable<decimal> _con_suprafata;
		
		private System.Nullable<decimal> _con_plata;
		
    public prim_get_allResult()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prim_id", DbType="Int NOT NULL")]
		public int prim_id
		{
			get
			{
				return this._prim_id;
			}
			set
			{
				if ((this._prim_id != value))
				{
					this._prim_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prim_localitate", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_judet_id", DbType="Int NOT NULL")]
		public int judet_id
		{
			get
			{
				return this._judet_id;
			}
			set
			{
				if ((this._judet_id != value))
				{
					this._judet_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_judet_nume", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string judet_nume
		{
			get
			{
				return this._judet_nume;
			}
			set
			{
				if ((this._judet_nume != value))
				{
					this._judet_nume = value;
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
