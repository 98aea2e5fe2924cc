using System;
using System.Collections.Generic;
using System.CodeDom;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

using JetBrains.Annotations;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Provides serialization, deserialization and export/import of <see cref="DeviceModel"/>'s as XML files the same as a physical device.
	/// </summary>
	[PublicAPI]
	internal sealed class DeviceModelSurrogate : IDataContractSurrogate
	{
		/// <summary>
		/// Filled on first read of KnownTypes and reused after that. The check-then-assign has no
		/// lock, so two threads reading it first at the same moment may each build the list once.
		/// </summary>
		private static IList<Type> _knownTypes;

		private readonly bool _full;
		private readonly bool _initialValues;
		private readonly bool _finalValues;

		internal static IList<Type> KnownTypes
		{
			get
			{
				if (_knownTypes == null)
				{
					var types = new List<Type>();
					types.AddRange(from t in Assembly.GetAssembly(typeof(Device)).GetTypes()
					               where t.IsDefined(typeof(DataContractAttribute), false) && !t.IsGenericTypeDefinition
					               select t);

					// DataContractSerializer cannot resolve open generic types, so each
					// HistoryRecord type found above gets its own closed HistoryList<T> entry.
					// ToList takes a snapshot so the query does not enumerate the list it is
					// appending to.
					types.AddRange(from t in types.ToList() where typeof(HistoryRecord).IsAssignableFrom(t) select typeof(HistoryList<>).MakeGenericType(t));

					// These types are added by hand because they are either outside this assembly
					// or carry no DataContract attribute, so the reflection scan above does not
					// pick them up.
					types.Add(typeof(AccessLevel));
					types.Add(typeof(DeviceType));
					types.Add(typeof(FixedSizeAsciiString));
					types.Add(typeof(Version));
					types.Add(typeof(DateTimeOffset));
					types.Add(typeof(DeviceModelSurrogated));
					types.Add(typeof(DeviceServiceInfoModel));

					// Exposed read-only so callers cannot change the cached list shared by every
					// serializer.
					_knownTypes = types.AsReadOnly();
				}

				return _knownTypes;
			}
		}

		/// <summary>
		/// Indicates whether the surrogate serializes all values (true) or only the supplied (false).
		/// </summary>
		public bool Full
		{
			get
			{
				return _full;
			}
		}

		public bool InitialValues
		{
			get { return _initialValues; }
		}

		public bool FinalValues
		{
			get { return _finalValues; }
		}

		/// <summary>
		/// Returns a custom data object that contains additional information that should be exported for the specified type.
		/// </summary>
		/// <returns>
		/// An object that contains additional information that should be exported for the specified type.
		/// </returns>
		/// <param name="clrType">The type of a CLR object that is being exported to a data contract.</param><param name="dataContractType">The type of the generated data contract for the type.</param>
		public object GetCustomDataToExport(Type clrType, Type dataContractType)
		{
			return null;
		}

		/// <summary>
		/// Returns a custom data object that contains additional information that should be exported for the specified member.
		/// </summary>
		/// <returns>
		/// An object that contains additional information that should be exported for the specified member.
		/// </returns>
		/// <param name="memberInfo">The description of a member of a CLR type that is being exported to a data contract.</param><param name="dataContractType">The type of the generated data contract for the type that the member belongs to.</param>
		public object GetCustomDataToExport(MemberInfo memberInfo, Type dataContractType)
		{
			return null;
		}

		/// <summary>
		/// Returns a data contract type that substitutes the specified type.
		/// </summary>
		/// <returns>
		/// The <see cref="T:System.Type" /> that substitutes the original type.
		/// </returns>
		/// <param name="type">The <see cref="T:System.Type" /> to be substituted.</param>
		public Type GetDataContractType(Type type)
		{
			// Every DeviceModel subtype is mapped to the single "Device" contract. This keeps
			// exported files in the same shape as a physical device, whatever concrete model type
			// produced them.
			if (typeof(DeviceModel).IsAssignableFrom(type))
			{
				return typeof(DeviceModelSurrogated);
			}

			return type;
		}

		/// <summary>
		/// Deserializes a specified custom data object to the specified type.
		/// </summary>
		/// <returns>
		/// The deserialized object.
		/// </returns>
		/// <param name="obj">The deserialized object to be translated.</param><param name="targetType">Specifies the type of deserialized object required.</param>
		public object GetDeserializedObject(object obj, Type targetType)
		{
			// Reverses the substitution made in GetObjectToSerialize. The initial/final flags
			// choose which value set the rebuilt model takes from the file.
			if (obj is DeviceModelSurrogated)
			{
				return DeviceModel.FromSurrogated((DeviceModelSurrogated)obj, _initialValues, _finalValues);
			}

			return obj;
		}

		/// <summary>
		/// Processes a type just before schema export is completed.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.CodeDom.CodeTypeDeclaration" /> that described the exported type.
		/// </returns>
		/// <param name="typeDeclaration">A <see cref="T:System.CodeDom.CodeTypeDeclaration" /> that describes the schema type.</param><param name="compileUnit">A <see cref="T:System.CodeDom.CodeCompileUnit" /> that provides a container for schema types during processing.</param>
		public CodeTypeDeclaration ProcessImportedType(CodeTypeDeclaration typeDeclaration, CodeCompileUnit compileUnit)
		{
			return typeDeclaration;
		}

		/// <summary>
		/// Returns a list of types that, if in the graph of objects serialized or deserialized, need to be added to Known Types list.
		/// </summary>
		/// <param name="customDataTypes">A collection of types that may appear in the graph of objects serialized or deserialized, but may not be statically known.</param>
		public void GetKnownCustomDataTypes(Collection<Type> customDataTypes)
		{
		}

		/// <summary>
		/// Returns an object to serialize in place of a given object.
		/// </summary>
		/// <returns>
		/// The object to be serialized.
		/// </returns>
		/// <param name="obj">The object to be serialized.</param><param name="targetType">The declared type of object to be serialized, which is from the generated data contract.</param>
		public object GetObjectToSerialize(object obj, Type targetType)
		{
			// Any DeviceModel in the graph is swapped for its surrogated form before it is
			// written. Full decides whether all values are written or only the supplied ones.
			if (obj is DeviceModel)
			{
				return ((DeviceModel)obj).ToSurrogated(_full);
			}

			return obj;
		}

		/// <summary>
		/// Returns a Type defined on the server, based on deserialized XML information.
		/// </summary>
		/// <returns>
		/// The server <see cref="T:System.Type" /> that maps to the specified data contract.
		/// </returns>
		/// <param name="typeName">The name specified in the data contract.</param><param name="typeNamespace">The namespace of the data contract.</param><param name="customData">
		/// An object that contains additional user-defined information.
		/// </param>
		public Type GetReferencedTypeOnImport(string typeName, string typeNamespace, object customData)
		{
			// Returning null lets the importer generate a type itself instead of mapping to an
			// existing one.
			return null;
		}

		/// <summary>
		/// By default the surrogate serializes everything and applies both initial and final
		/// values.
		/// </summary>
		public DeviceModelSurrogate() : this(true, true, true)
		{
		}

		public DeviceModelSurrogate(bool full) : this(full, true, true)
		{
		}

		public DeviceModelSurrogate(bool initialValues, bool finalValues) : this(true, initialValues, finalValues)
		{
		}

		public DeviceModelSurrogate(bool full, bool initialValues, bool finalValues)
		{
			// At least one value set must be applied on load, so passing false for both is
			// rejected.
			if (!initialValues && !finalValues)
			{
				throw new ArgumentException();
			}
			
			_full = full;
			_initialValues = initialValues;
			_finalValues = finalValues;
		}
	}
}
