#pragma warning disable 1591

namespace Arenda.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class prod_get_allResult
	{
		
		private int _prod_id;
		
		private System.Nullable<int> _pp_id;
		
		private string _prod_nume;
		
		private System.Nullable<decimal> _pp_pret_unitar;
		
		private System.Nullable<int> _pp_an;
		
    public prod_get_allResult()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prod_id", DbType="Int NOT NULL")]
		public int prod_id
		{
			get
			{
				return this._prod_id;
			}
			set
			{
				if ((this._prod_id != value))
				{
					this._prod_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pp_id", DbType="Int")]
		public System.Nullable<int> pp_id
		{
			get
			{
				return this._pp_id;
			}
			set
			{
				if ((this._pp_id != value))
				{
					this._pp_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prod_nume", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string prod_nume
		{
			get
			{
				return this._prod_nume;
			}
			set
			{
				if ((this._prod_nume != value))
				{
					this._prod_nume = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pp_pret_unitar", DbType="Decimal(0,0)")]
		public System.Nullable<decimal> pp_pret_unitar
		{
			get
			{
				return this._pp_pret_unitar;
			}
			set
			{
				if ((this._pp_pret_unitar != value))
				{
					this._pp_pret_unitar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pp_an", DbType="Int")]
		public System.Nullable<int> pp_an
		{
			get
			{
				return this._pp_an;
			}
			set
			{
				if ((this._pp_an != value))
				{
					this._pp_an = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
