#pragma warning disable 1591

namespace Arenda.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	public class con_getResult
	{
		
		private System.Xml.Linq.XElement _ContractXML;
		
    public con_getResult()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractXML", DbType="Xml")]
		public System.Xml.Linq.XElement ContractXML
		{
			get
			{
				return this._ContractXML;
			}
			set
			{
				if ((this._ContractXML != value))
				{
					this._ContractXML = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
