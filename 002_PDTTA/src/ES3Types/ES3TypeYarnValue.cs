/*
 * Lets ES3 save and load Yarn.Value objects by writing and reading five private backing fields by
 * their exact names. Loading without an existing object creates a default Yarn.Value and fills it
 * through the same per-field read, and the array type reuses the element type's static Instance.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;

namespace ES3Types
{
	[Preserve]
	[ES3Properties(new[] {"<type>k__BackingField", "<NumberValue>k__BackingField", "<VariableName>k__BackingField", "<StringValue>k__BackingField", "<BoolValue>k__BackingField"})]
	public class ES3Type_Value : ES3ObjectType
	{
		// Set by the constructor; ES3Type_ValueArray reads it, so the element type must be
		// constructed before the array type.
		public static ES3Type Instance = null;

		public ES3Type_Value() : base(typeof(Yarn.Value)){ Instance = this; }


		protected override void WriteObject(object obj, ES3Writer writer)
		{
			Yarn.Value instance = (Yarn.Value)obj;
			
			// Each name written here must match a case in ReadObject and the ES3Properties list,
			// or that field is skipped on load.
			writer.WritePrivateField("<type>k__BackingField", instance);
			writer.WritePrivateField("<NumberValue>k__BackingField", instance);
			writer.WritePrivateField("<VariableName>k__BackingField", instance);
			writer.WritePrivateField("<StringValue>k__BackingField", instance);
			writer.WritePrivateField("<BoolValue>k__BackingField", instance);
		}

		protected override void ReadObject<T>(ES3Reader reader, object obj)
		{
			Yarn.Value instance = (Yarn.Value)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "<type>k__BackingField":
						reader.SetPrivateField("<type>k__BackingField", reader.Read<Yarn.Value.Type>(), instance);
						break;
					case "<NumberValue>k__BackingField":
						reader.SetPrivateField("<NumberValue>k__BackingField", reader.Read<System.Single>(), instance);
						break;
					case "<VariableName>k__BackingField":
						reader.SetPrivateField("<VariableName>k__BackingField", reader.Read<System.String>(), instance);
						break;
					case "<StringValue>k__BackingField":
						reader.SetPrivateField("<StringValue>k__BackingField", reader.Read<System.String>(), instance);
						break;
					case "<BoolValue>k__BackingField":
						reader.SetPrivateField("<BoolValue>k__BackingField", reader.Read<System.Boolean>(), instance);
						break;
					// Unknown property names are skipped, so data with extra fields still loads.
					default:
						reader.Skip();
						break;
				}
			}
		}

		protected override object ReadObject<T>(ES3Reader reader)
		{
			Yarn.Value instance = new Yarn.Value();
			ReadObject<T>(reader, instance);
			return instance;
		}
	}

	public class ES3Type_ValueArray : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3Type_ValueArray() : base(typeof(Yarn.Value[]), ES3Type_Value.Instance)
		{
			Instance = this;
		}
	}
}
