using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;

namespace Talranor.Reflection
{
	/// <summary>
	/// What reflection tells of a type, read once for each type and kept.
	/// </summary>
	public class TypeInfo
	{
		static readonly ConcurrentDictionary<Type, TypeInfo> cache = new ConcurrentDictionary<Type, TypeInfo>();

		TypeInfo(Type type)
		{
			FieldsWithNamedParameterAttribute = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Where(field => field.IsDefined(typeof(NamedParameterAttribute), true)).ToArray();
		}

		public static TypeInfo Get(Type type)
		{
			return cache.GetOrAdd(type, t => new TypeInfo(t));
		}

		/// <summary>
		/// The instance fields marked with <see cref="NamedParameterAttribute"/>.
		/// </summary>
		public FieldInfo[] FieldsWithNamedParameterAttribute { get; }
	}
}
