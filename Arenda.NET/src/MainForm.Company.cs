using System;
using System.Reflection;

namespace Arenda.NET
{
	public partial class MainForm
	{
		/// <summary>
		/// The AssemblyCompany of this program, as Control.CompanyName gives it on .NET; Mono's
		/// Control.CompanyName returns a fixed name instead, which would move the settings folder.
		/// </summary>
		private new string CompanyName
		{
			get { return ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(typeof(MainForm).Assembly, typeof(AssemblyCompanyAttribute))).Company; }
		}
	}
}
