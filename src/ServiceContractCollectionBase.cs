/*
 * Lists service contract rows from the SRVCCONTRACT table, keyed by SRVCCTKEY and identified by
 * SRVCCTID, and creates each member as a Welririx.Contract.ServiceContract. A single
 * ServiceContractBaseData object holds the collection's own values. ContractKey, GetDataValue and
 * SetDataValue read and write its SRVCCTKEY, and UnderlyingDataStore hands the same object to
 * providers. Changing the key marks it dirty, clears IsValid and IsLoaded, notifies the parent and
 * raises a property change, while names other than SRVCCTKEY fall through to ComponentCollection.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.Utility;

namespace Welririx.Contract
{
	[global::System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ServiceContractCollectionBase : ComponentCollection, IServiceContractCollectionBase
	{
		/// <summary>
		/// Reuses the single contract's data type, so every column a contract has gets a slot here,
		/// and SetDefaultValues puts each one to its null default.
		/// </summary>
		private ServiceContractBase.ServiceContractBaseData _serviceContractBaseData = new ServiceContractBase.ServiceContractBaseData();

		#region Constructors

		public ServiceContractCollectionBase()
			: base()
		{
			// Both constructors register the same table, key and ID columns and then reset
			// defaults, so a deserialized collection also ends up with these default values.
			m_sTableName = "SRVCCONTRACT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "SRVCCTKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "SRVCCTID"));
			SetDefaultValues();

		}

		public ServiceContractCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "SRVCCONTRACT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "SRVCCTKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "SRVCCTID"));
			SetDefaultValues(); 
		}
		#endregion


		#region Public Properties
		protected override string ChildMoniker
		{
			get { return "Welririx.Contract.ServiceContract"; }			// internal reference used to create new members of the collection
		}

		#region ContractKey
		public virtual int ContractKey
		{
			get { return _serviceContractBaseData.SRVCCTKEY; }
			set
			{
				bool bFlag = false;
				bool bSetIntegrityRefresh = false;
				// Only a real change marks the column dirty and invalidates the loaded members;
				// setting the current value again changes no state flags but still refreshes the
				// null flag below.
				if (_serviceContractBaseData.SRVCCTKEY != value)
				{
					_serviceContractBaseData.SetDirty("SRVCCTKEY");	
					bSetIntegrityRefresh = true;	
                    this.IsValid = false;
			        this.IsLoaded = false;
			        bFlag = true;
				}
				// An empty value is stored as NullDefault.IntDefault and flagged null.
				if (Component.IsEmptyValue(value))
				{
					_serviceContractBaseData.SetNull("SRVCCTKEY");
					_serviceContractBaseData.SRVCCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceContractBaseData.SetNotNull("SRVCCTKEY");
					_serviceContractBaseData.SRVCCTKEY = value;
				}

				// The parent and property listeners are told only after the new key is stored, so
				// they read the updated value.
				if (bFlag)
					this.NotifyParent();
				if (bSetIntegrityRefresh)
					InternalOnPropertyChanged("SRVCCTKEY", _serviceContractBaseData.SRVCCTKEY); 
			}
		}
		#endregion


		#region SystemLicense
		public override string SystemLicense
		{
			get { return "Service Contract";}
		}

		#endregion

		#endregion

		#region Base Class Overrides

		/// <summary>
		/// UnderlyingDataStore is used by object providers to maintain the object's state.
		/// All properties that need to be persisted for objects should be stored in the
		/// underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.AssemblyLevel)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _serviceContractBaseData ; }
		}
		#endregion

		#region Methods
		
		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object obj=null;
			
			// The name is upper-cased first, so "srvcctkey" and "SRVCCTKEY" both return the stored
			// key.
			switch (name.ToUpper())
			{
				case "SRVCCTKEY":
					obj = _serviceContractBaseData.SRVCCTKEY;
					break;
 
				default:
					obj = base.GetDataValue(name);
					break;		
			}

			return obj;
		}

		#endregion

		#region GetSchemaTable
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ServiceContractBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ServiceContractBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result localResult = Result.Success;
			switch (name.ToUpper())
			{
				case "SRVCCTKEY":
					// Only a boxed int is accepted; a string "5" or a long 5 returns fatal result
					// 28011 and leaves the key unchanged.
					if (value is int )
					{
						if (((int) value) != _serviceContractBaseData.SRVCCTKEY)
						{
							_serviceContractBaseData.SetDirty("SRVCCTKEY");	
							this.IsValid = false;
			                this.IsLoaded = false;
							_serviceContractBaseData.SRVCCTKEY = ((int) value);
							this.NotifyParent();
							InternalOnPropertyChanged("SRVCCTKEY", _serviceContractBaseData.SRVCCTKEY); 
						}
						// Unlike the ContractKey setter, the value is stored as given, and only
						// the null flag follows Component.IsEmptyValue.
						if (Component.IsEmptyValue(value))
						{
							_serviceContractBaseData.SetNull("SRVCCTKEY");
						}
						else
						{
							_serviceContractBaseData.SetNotNull("SRVCCTKEY");
						}
					}
					else
						return new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value))); 
					break; 
				default:
					localResult = base.SetDataValue(name, value);

					break;
			}
			return localResult;
		}
		#endregion

		#region SetDefaultValues
		public override void SetDefaultValues()
		{
			_serviceContractBaseData.ADDBY = NullDefault.StringDefault;
			_serviceContractBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceContractBaseData.COMMENTS = NullDefault.StringDefault;
			_serviceContractBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_serviceContractBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_serviceContractBaseData.MODBY = NullDefault.StringDefault;
			_serviceContractBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceContractBaseData.SRVCCTDESC = NullDefault.StringDefault;
			_serviceContractBaseData.SRVCCTID = NullDefault.StringDefault;
			_serviceContractBaseData.SRVCCTKEY = NullDefault.IntDefault;



			base.SetDefaultValues();

		}
		#endregion

		#endregion

	}
}
