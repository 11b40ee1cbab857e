using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace MIRADOR.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	/// <summary>
	/// Does not implement IRuleEntity and has no GetRuleViolations or OnValidate of its own.
	/// </summary>
	public class PersonType
	{
		public PersonType()
		{

		}

		/// <summary>
		/// Contains the identity datatype.
		/// </summary>

		private int _id;

		/// <summary>
		/// Gets or sets the identity datatype.
		/// </summary>
		public int Id
		{
			get{return this._id;}
			set
			{
				if ((this._id != value))
				{					
					this._id = value;
				}
			}
		}

		/// <summary>
		/// Contains the varchar datatype.
		/// </summary>

		private string _code;

		/// <summary>
		/// Gets or sets the varchar datatype.
		/// </summary>
		public string Code
		{
			get{return this._code;}
			set
			{
				// A string equal by content is not reassigned, so the existing instance is kept.
				if ((this._code != value))
				{
					this._code = value;
				}
			}
		}

		/// <summary>
		/// Contains the varchar datatype.
		/// </summary>

		private string _description;

		/// <summary>
		/// Gets or sets the varchar datatype.
		/// </summary>
		public string Description
		{
			get{return this._description;}
			set
			{
				if ((this._description != value))
				{
					this._description = value;
				}
			}
		}

		/// <summary>
		/// Contains the datetime datatype.
		/// </summary>

		private DateTime _modifiedDate;

		/// <summary>
		/// Gets or sets the datetime datatype.
		/// </summary>
		public DateTime ModifiedDate
		{
			get{return this._modifiedDate;}
			set
			{
				// Reads DateTime.MinValue until assigned, because nothing in this class stamps it.
				if ((this._modifiedDate != value))
				{
					this._modifiedDate = value;
				}
			}
		}

		/// <summary>
		/// Contains the nvarchar datatype.
		/// </summary>

		private string _modifiedBy;

		/// <summary>
		/// Gets or sets the nvarchar datatype.
		/// </summary>
		public string ModifiedBy
		{
			get{return this._modifiedBy;}
			set
			{
				// Null and unchanged names are stored as given, with no stamping or trimming here.
				if ((this._modifiedBy != value))
				{
					this._modifiedBy = value;
				}
			}
		}


	}
}
