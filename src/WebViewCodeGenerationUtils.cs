using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using com.syletix.data.schema;
using UnityEngine;

/// <summary>
/// Attribute to mark a WebView argument object for C# code generation.
/// </summary>
public class WebViewArgument : Attribute
{

}

/// <summary>
/// Fills an argument object from a bind call message; each generated factory's
/// HydrateArgumentObject fits it.
/// </summary>
public delegate void ObjectHydrator(BindCallMessage message, object obj);

/// <summary>
/// Utility methods for auto-generating C# code for WebView argument objects tagged with @WebViewArgument.
/// </summary>
public static class WebViewCodeGenerationUtils
{
	/// <summary>
	/// Resolves the generated hydrator for a type by name. Type.GetType without an assembly
	/// qualifier searches only the calling assembly and mscorlib.
	/// </summary>
	public static ObjectHydrator GetHydrator(string messageTypeName)
	{
		Type messageType = Type.GetType(messageTypeName);
		if (messageType == null)
		{
			Debug.LogErrorFormat("No WebViewArgument type found named {0}.", messageTypeName);
		}
		string hydratorTypeName = GetHydratorNameForType(messageTypeName);
		Type hydratorType = Type.GetType(hydratorTypeName);
		if (hydratorType == null)
		{
			Debug.LogErrorFormat("No hydrator type found (named {0}) for WebViewArgument type {1}. Did you generate code for this type?", hydratorTypeName, messageTypeName);
			return null;
		}
		MethodInfo hydratorMethod = hydratorType.GetMethod("HydrateArgumentObject", BindingFlags.Static | BindingFlags.Public);
		// The generated class's HydrateArgumentObject must be public and static, and must match
		// the ObjectHydrator signature, or CreateDelegate throws.
		return (ObjectHydrator)Delegate.CreateDelegate(typeof(ObjectHydrator), hydratorMethod);
	}

	public static string GetHydratorNameForType(string objTypeName)
	{
		// Must match the className passed to GenerateArgumentTypeHydrationSource. For example,
		// "QuitOptions" becomes "AndroidWebView_QuitOptionsFactory".
		return $"AndroidWebView_{objTypeName}Factory";
	}

	public static bool IsWebViewArgumentType(Type t)
	{
		// Only attributes declared directly on the type count, so subclasses of a tagged class are
		// not found.
		return Enumerable.Count(t.GetCustomAttributes(typeof(WebViewArgument), inherit: false)) > 0;
	}

	public static IEnumerable<Type> FindWebViewArgumentTypes(Assembly assembly)
	{
		return from t in assembly.GetTypes()
			where IsWebViewArgumentType(t)
			select t;
	}

	/// <summary>
	/// Writes one static hydrator class. The generated code refers to the type by its simple Name,
	/// so types must be in the global namespace or reachable by the generated usings.
	/// </summary>
	public static void GenerateArgumentTypeHydrationSource(Type type, string className, StreamWriter writer)
	{
		writer.Write($@"
			using System;
			using System.Collections.Generic;
			using com.syletix.data.schema;

			public static class {className}
			{{
				public static void HydrateArgumentObject(BindCallMessage message, object obj) {{ HydrateArgumentObjectTyped(message, ({type.Name})obj); }}

				public static void HydrateArgumentObjectTyped(BindCallMessage message, {type.Name} obj)
				{{
		");
		// Static fields and properties are kept here but skipped in both loops below. That is why a
		// static of an unsupported type, such as ActiveTextFieldInfo.Empty, does not throw.
		var members = type.GetFields().Select((FieldInfo f) => new
		{
			Name = f.Name,
			Type = f.FieldType,
			IsStatic = f.IsStatic
		}).Concat(type.GetProperties().Select((PropertyInfo p) => new
		{
			Name = p.Name,
			Type = p.PropertyType,
			IsStatic = p.GetAccessors()[0].IsStatic
		}));
		// Every instance member is reset first, so values left over from an earlier message never
		// survive on a reused object.
		foreach (var member in members)
		{
			if (!member.IsStatic)
			{
				string defaultValue = "0";
				switch (Type.GetTypeCode(member.Type))
				{
				default:
					defaultValue = "0";
					break;
				case TypeCode.Boolean:
					defaultValue = "false";
					break;
				case TypeCode.String:
					defaultValue = "\"\"";
					break;
				}
				writer.Write($@"
					obj.{member.Name} = {defaultValue};
			");
			}
		}
		// A message carries at most ten name/value slots, numbered 0 to 9. Arguments beyond ten
		// are never read. If a name appears in two slots, the later slot wins.
		for (int i = 0; i < 10; i++)
		{
			writer.Write($@"
						if (message.ArgumentObjectArg{i}Name != null)
						{{
							switch (message.ArgumentObjectArg{i}Name)
							{{
			");
			foreach (var member in members)
			{
				if (!member.IsStatic)
				{
					// This switch serves as the whitelist of supported member types. Char, SByte,
					// DateTime, enums (whose type code is their underlying type's) and nested
					// objects fall to the default case and stop generation.
					string numericAccessorType;
					switch (member.Type.IsEnum ? TypeCode.Object : Type.GetTypeCode(member.Type))
					{
					case TypeCode.Byte:
						numericAccessorType = "byte";
						break;
					case TypeCode.Int16:
						numericAccessorType = "short";
						break;
					case TypeCode.Int32:
						numericAccessorType = "int";
						break;
					case TypeCode.UInt16:
						numericAccessorType = "ushort";
						break;
					case TypeCode.UInt32:
						numericAccessorType = "uint";
						break;
					case TypeCode.UInt64:
						numericAccessorType = "ulong";
						break;
					case TypeCode.Int64:
						numericAccessorType = "long";
						break;
					case TypeCode.Single:
						numericAccessorType = "float";
						break;
					case TypeCode.Decimal:
						numericAccessorType = "decimal";
						break;
					case TypeCode.Double:
						numericAccessorType = "double";
						break;
					case TypeCode.Boolean:
						numericAccessorType = "bool";
						break;
					case TypeCode.String:
						numericAccessorType = "string";
						break;
					default:
						throw new Exception($"Unsupported accessor type for bind call object {type} {member.Name} {member.Type}");
					}
					if (Type.GetTypeCode(member.Type) == TypeCode.String)
					{
						writer.Write($@"
								case ""{member.Name}"":
									obj.{member.Name} = message.ArgumentObjectArg{i}StringValue; break;
					");
					}
					else if (Type.GetTypeCode(member.Type) == TypeCode.Boolean)
					{
						writer.Write($@"
								case ""{member.Name}"":
									obj.{member.Name} = message.ArgumentObjectArg{i}NumericValue.Value > 0; break;
					");
					}
					else
					{
						writer.Write($@"
								case ""{member.Name}"":
									obj.{member.Name} = ({numericAccessorType})message.ArgumentObjectArg{i}NumericValue.Value; break;
					");
					}
				}
			}
			writer.Write($@"
							}}
						}}
			");
		}
		writer.Write($@"
				}}
			}}
		");
	}
}
