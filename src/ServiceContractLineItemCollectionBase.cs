using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Contract
{
	/// <include file="..\Xmldoc\ServiceContractLineItemCollectionDoc.xml" path="childcollectionbase/classdoc/*" />
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ServiceContractLineItemCollectionBase : ComponentCollection, IServiceContractLineItemCollectionBase
	{
		private ServiceContractLineItemBase.ServiceContractLineItemBaseData _serviceContractLineItemBaseData = new ServiceContractLineItemBase.ServiceContractLineItemBaseData();

		/// <include file="..\Xmldoc\ServiceContractLineItemCollectionDoc.xml" path="childcollectionbase/constructordoc[@name='constructor1']/*" />
		public ServiceContractLineItemCollectionBase()
			: base()
		{
			m_sTableName = "SRVCCTLI";

			#region Set Keys, IDs and Parent Linkages

			KeyColumns.Add(new DBRef(m_sTableName, "SRVCCTLIKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "SRVCCTKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REF"));
			IDColumns.Add(new DBRef(m_sTableName, "SECTION"));
			IDColumns.Add(new DBRef(m_sTableName, "SUBSECTION"));
			
			

			ParentLinkages.Add(new DBParentLinkage("SRVCCTKEY", "SRVCCTKEY", "SRVCCONTRACT"));
			#endregion

			SetDefaultValues();
		}

		/// <include file="..\Xmldoc\ServiceContractLineItemCollectionDoc.xml" path="childcollectionbase/constructordoc[@name='constructor2']/*" />
		public ServiceContractLineItemCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "SRVCCTLI";

			#region Set Keys, IDs and Parent Linkages

			KeyColumns.Add(new DBRef(m_sTableName, "SRVCCTLIKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "SRVCCTKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REF"));
			IDColumns.Add(new DBRef(m_sTableName, "SECTION"));
			IDColumns.Add(new DBRef(m_sTableName, "SUBSECTION"));
			

			ParentLinkages.Add(new DBParentLinkage("SRVCCTKEY", "SRVCCTKEY", "SRVCCONTRACT"));
			#endregion

			SetDefaultValues();
		}

		// <include file="..\Xmldoc\ServiceContractLineItemCollectionDoc.xml" path="childcollectionbase/propertydoc[@name='ChildMoniker']/*" />
		protected override string ChildMoniker
		{
			get { return "Welririx.Contract.ServiceContractLineItem"; }
		}

		/// <include file="..\Xmldoc\ServiceContractLineItemCollectionDoc.xml" path="childcollectionbase/propertydoc[@name='Contract']/*" />
		public virtual int Contract
		{
			get
			{
				if (CanAutoLoad("SRVCCTKEY"))
				{
					LoadByKey();
				}
				return _serviceContractLineItemBaseData.SRVCCTKEY;
			}
			set
			{
				if (CanAutoLoad("SRVCCTKEY"))
				{
					LoadByKey();
				}

				bool notify = false;

				if (_serviceContractLineItemBaseData.SRVCCTKEY != value)
				{
					_serviceContractLineItemBaseData.SetDirty("SRVCCTKEY");
					notify = true;

					
					IsValid = false;

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this.ContractLineItemKey = Welririx.Core.Business.NullDefault.IntDefault;
						}
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_serviceContractLineItemBaseData.SetNull("SRVCCTKEY");
					_serviceContractLineItemBaseData.SRVCCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_serviceContractLineItemBaseData.SetNotNull("SRVCCTKEY");
					_serviceContractLineItemBaseData.SRVCCTKEY = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("SRVCCTKEY", _serviceContractLineItemBaseData.SRVCCTKEY);
				}
			}
		}

		/// <include file="..\Xmldoc\ServiceContractLineItemCollectionDoc.xml" path="childcollectionbase/propertydoc[@name='ContractLineItemKey']/*" />
		public virtual int ContractLineItemKey
		{
			get
			{
				return _serviceContractLineItemBaseData.SRVCCTLIKEY;
			}
			set
			{
				bool notifyParent = false;
				bool notifyProp = false;
				if (_serviceContractLineItemBaseData.SRVCCTLIKEY != value)
				{
					_serviceContractLineItemBaseData.SetDirty("SRVCCTLIKEY");
					notifyProp = true;

					
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_serviceContractLineItemBaseData.SetNull("SRVCCTLIKEY");
					_serviceContractLineItemBaseData.SRVCCTLIKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_serviceContractLineItemBaseData.SetNotNull("SRVCCTLIKEY");
					_serviceContractLineItemBaseData.SRVCCTLIKEY = value;
				}

				if (notifyParent)
				{
					NotifyParent();
				}

				if (notifyProp)
				{
					InternalOnPropertyChanged("SRVCCTLIKEY", _serviceContractLineItemBaseData.SRVCCTLIKEY);
				}
			}
		}

		/// <include file="..\Xmldoc\ServiceContractLineItemCollectionDoc.xml" path="childcollectionbase/propertydoc[@name='SYSTEMLICENSE']/*" />
		public override string SystemLicense
		{
			get
			{
				return "Service Contract";
			}
		}

		///<summary>
		/// Gets the underlying ComponentData.  For Internal Use Only
		///</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _serviceContractLineItemBaseData as IComponentData; }
		}

		/// <summary>
		/// Get a named field as an object
		/// </summary>
		/// <param name="name">Property name</param>
		/// <returns>returnValue</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch (name.ToUpper())
			{
				case "SRVCCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _serviceContractLineItemBaseData.SRVCCTKEY;
					break;
				case "SRVCCTLIKEY":
					returnValue = _serviceContractLineItemBaseData.SRVCCTLIKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}

			return returnValue;
		}

		/// <summary>
		/// Gets the Underlying data storage column schemas
		/// </summary>
		/// <param name="oTable">out: SchemaTable</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ServiceContractLineItemBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the error columns from the derived class.
		/// </summary>
		/// <param name="oTable">out: SchemaTable</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ServiceContractLineItemBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set a named field from an object value.  This methods provides late bound support.
		/// </summary>
		/// <param name="name"> Name of the property</param>
		/// <param name="value"> Value of the property</param>
		/// <returns>Result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;

			switch (name.ToUpper())
			{
				case "SRVCCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _serviceContractLineItemBaseData.SRVCCTKEY)
						{
							_serviceContractLineItemBaseData.SetDirty("SRVCCTKEY");
							IsValid = false;
							_serviceContractLineItemBaseData.SRVCCTKEY = (int)value;
							InternalOnPropertyChanged("SRVCCTKEY", _serviceContractLineItemBaseData.SRVCCTKEY);
						
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this.SetDataValue("SRVCCTLIKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_serviceContractLineItemBaseData.SetNull("SRVCCTKEY");
						}
						else
						{
							_serviceContractLineItemBaseData.SetNotNull("SRVCCTKEY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SRVCCTLIKEY":
					if (value is int)
					{
						if ((int)value != _serviceContractLineItemBaseData.SRVCCTLIKEY)
						{
							_serviceContractLineItemBaseData.SetDirty("SRVCCTLIKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceContractLineItemBaseData.SRVCCTLIKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("SRVCCTLIKEY", _serviceContractLineItemBaseData.SRVCCTLIKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_serviceContractLineItemBaseData.SetNull("SRVCCTLIKEY");
						}
						else
						{
							_serviceContractLineItemBaseData.SetNotNull("SRVCCTLIKEY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					returnValue = base.SetDataValue(name, value);
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Sets the default values to all the fields.
		/// </summary>
		public override void SetDefaultValues()
		{
			_serviceContractLineItemBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_serviceContractLineItemBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_serviceContractLineItemBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_serviceContractLineItemBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_serviceContractLineItemBaseData.ITEMDESC = Welririx.Core.Business.NullDefault.StringDefault;
			_serviceContractLineItemBaseData.MAXRATE = Welririx.Core.Business.NullDefault.DecimalDefault;
			_serviceContractLineItemBaseData.MINRATE = Welririx.Core.Business.NullDefault.DecimalDefault;
			_serviceContractLineItemBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_serviceContractLineItemBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_serviceContractLineItemBaseData.REF = Welririx.Core.Business.NullDefault.StringDefault;
			_serviceContractLineItemBaseData.SECTION = Welririx.Core.Business.NullDefault.StringDefault;
			_serviceContractLineItemBaseData.SRVCCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_serviceContractLineItemBaseData.SRVCCTLIKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_serviceContractLineItemBaseData.SUBSECTION = Welririx.Core.Business.NullDefault.StringDefault;
			_serviceContractLineItemBaseData.VARRATE = Welririx.Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();

		}
	}
}
