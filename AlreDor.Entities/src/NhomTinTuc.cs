/*
 * The concrete category entity; all behaviour comes from NhomTinTucBase, and its parameterless
 * constructor is the one that Copy and CreateNhomTinTuc use.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using System.Runtime;
using System.Security;
using System.Security.Permissions;
using System.Xml.Schema;
using System.Xml.Serialization;
using AlreDor.Entities;

namespace AlreDor.Entities
{	
	/// <summary>
	/// Encapsulates the 'NhomTinTuc' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class NhomTinTuc : NhomTinTucBase
	{
		public NhomTinTuc() {}	
	}
}
