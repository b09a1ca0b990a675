#pragma warning disable 1591

namespace Arenda.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class aren_get_allResult
	{
		
		private int _aren_id;
		
		private string _aren_nume;
		
		private string _aren_prenume;
		
		private string _aren_adresa;
		
		private string _aren_cnp;
		
		private string _aren_ci;
		
		private string _aren_loc;
		
		private int _judet_id;
		
		private string _judet_nume;
		
		private System.Nullable<decimal> _suprafata;
		
    public aren_get_allResult()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_id", DbType="Int NOT NULL")]
		public int aren_id
		{
			get
			{
				return this._aren_id;
			}
			set
			{
				if ((this._aren_id != value))
				{
					this._aren_id = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_adresa", DbType="VarChar(256)")]
		public string aren_adresa
		{
			get
			{
				return this._aren_adresa;
			}
			set
			{
				if ((this._aren_adresa != value))
				{
					this._aren_adresa = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_ci", DbType="VarChar(50)")]
		public string aren_ci
		{
			get
			{
				return this._aren_ci;
			}
			set
			{
				if ((this._aren_ci != value))
				{
					this._aren_ci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_loc", DbType="VarChar(50)")]
		public string aren_loc
		{
			get
			{
				return this._aren_loc;
			}
			set
			{
				if ((this._aren_loc != value))
				{
					this._aren_loc = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_suprafata", DbType="Decimal(0,0)")]
		public System.Nullable<decimal> suprafata
		{
			get
			{
				return this._suprafata;
			}
			set
			{
				if ((this._suprafata != value))
				{
					this._suprafata = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
