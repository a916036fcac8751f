/*
 * Serializes objects to JSON with embedded $type names, or to a binary stream, and reads JSON
 * back. FromJson first parses the text into a token tree and rejects it if any $type names a type
 * outside an allowlist. Only after that check does it deserialize from the tree. The allowlist
 * admits types from this assembly, primitives, enums and a few common value types, plus arrays,
 * nullables and System.Collections.Generic collections built from those.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace ZalmeVan
{
    public static class JsonExtenstion
	{
		public static string ToJsonString(this object o)
		{
			using (var stringWriter = new StringWriter())
			using (var textWriter = new JsonTextWriter(stringWriter))
			{
				// TypeNameHandling.All writes a $type on each object, so FromJson can rebuild the
				// runtime types without being told them.
				var serializer = new JsonSerializer { TypeNameHandling = TypeNameHandling.All };
				serializer.Serialize(textWriter, o);
				textWriter.Flush();
				return stringWriter.ToString();
			}
		}

		public static Stream ToStream(this object o)
		{
			var outstream = new MemoryStream();
			var formatter = new BinaryFormatter();

			formatter.Serialize(outstream, o);
			// Rewinding lets the caller read the stream from the start without seeking first.
			outstream.Position = 0;
			return outstream;
		}

		public static object FromJson(this string s, Type type = null)
		{
			using (var stringWriter = new StringReader(s))
			using (var textWriter = new JsonTextReader(stringWriter))
			{
				var serializer = new JsonSerializer { TypeNameHandling = TypeNameHandling.All };
				JsonReader reader = textWriter;
				// Read advances to the first token; only then can JToken.ReadFrom load the whole
				// value for checking.
				if (textWriter.Read())
				{
					var token = JToken.ReadFrom(textWriter);
					EnsureKnownTypes(token);
					reader = token.CreateReader();
				}
				object o;
				if (type == null)
				{
					o = serializer.Deserialize(reader);
				}
				else
				{
					o = serializer.Deserialize(reader, type);
				}

				return o;
			}
		}

		private static void EnsureKnownTypes(JToken token)
		{
			var container = token as JContainer;
			if (container == null) return;
			foreach (var property in container.Descendants().OfType<JProperty>())
			{
				if (property.Name != "$type") continue;
				var typeName = (property.Value as JValue)?.Value as string;
				// Type.GetType returns null for names it cannot resolve, and an unresolvable name
				// is rejected the same as an unlisted one.
				var resolved = typeName == null ? null : Type.GetType(typeName, false);
				if (resolved == null || !IsKnownType(resolved))
				{
					throw new JsonSerializationException("Type is not permitted: " + typeName);
				}
			}
		}

		private static bool IsKnownType(Type type)
		{
			// Arrays and generic arguments are checked recursively, so a List of an unlisted type
			// is rejected even though List itself is allowed.
			if (type.IsArray) return IsKnownType(type.GetElementType());
			if (type.IsGenericType)
			{
				var definition = type.GetGenericTypeDefinition();
				var knownDefinition = definition.Assembly == typeof(JsonExtenstion).Assembly
					|| definition == typeof(Nullable<>)
					|| (definition.Assembly == typeof(object).Assembly && definition.Namespace == "System.Collections.Generic");
				return knownDefinition && type.GetGenericArguments().All(IsKnownType);
			}
			return type.Assembly == typeof(JsonExtenstion).Assembly
				|| type.IsPrimitive || type.IsEnum
				|| type == typeof(object) || type == typeof(string) || type == typeof(decimal)
				|| type == typeof(DateTime) || type == typeof(DateTimeOffset)
				|| type == typeof(TimeSpan) || type == typeof(Guid);
		}

		public static T FromJson<T>(this string s)
		{
			return (T)FromJson(s, typeof(T));
		}

		/// <summary>
		/// Each item must already be a serialized JSON object. The items are joined raw into a List
		/// of the named ZalmeVan type, so FromJson can read them back. A null input gives null.
		/// </summary>
		public static string ToJsonStringArray(this IEnumerable<string> items, string typeName)
		{
			if (items == null) return null;

			var sb = new System.Text.StringBuilder();

			// The doubled braces are AppendFormat escapes for a literal brace; an empty sequence
			// still yields an empty $values array.
			sb.AppendFormat("{{\"$type\":\"System.Collections.Generic.List`1[[{0}, ZalmeVan]], mscorlib\"", typeName);
			sb.Append(",\"$values\":");
			sb.Append("[");
			var comma = false;
			foreach (var json in items)
			{
				if (comma) sb.Append(",");
				sb.Append(json);
				comma = true;
			}
			sb.Append("]}");
			return sb.ToString();
		}
	}
}
