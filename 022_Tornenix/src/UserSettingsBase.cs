/*
 * Stores and reads user settings keyed by a setting type and up to three names, leaving the
 * storage itself to subclasses through the abstract set, get, del and list methods. The public Set
 * and Get wrap these: Set turns an object into JSON text, and Get turns stored data back into an
 * object. Stored data can be JSON text or BinaryFormatter bytes, and the bytes path only builds
 * types that ExpectedTypesBinder permits.
 */
using Tornenix.Configuration;
using Tornenix.Serialization;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web.Configuration;

namespace Tornenix
{
    /// <summary>
    /// One key of up to three name parts, in the form list returns.
    /// </summary>
    public class UserSettingNames
    {
        public string Name1;
        public string Name2;
        public string Name3;

        public UserSettingNames(string name1, string name2, string name3)
        {
            this.Name1 = name1;
            this.Name2 = name2;
            this.Name3 = name3;
        }
    }

    public abstract class UserSettingsBase
    {
        protected string roConnectionString;
        protected string rwConnectionString;

        protected abstract bool set(string data, UserSettingsType settingType, string name1, string name2 = null, string name3 = null);
        /// <summary>
        /// A null result means nothing is stored; otherwise Item2 holds JSON text, or Item2 is null
        /// and Item1 holds binary-formatted bytes.
        /// </summary>
        protected abstract Tuple<Byte[], string> get(UserSettingsType settingType, string name1, string name2 = null, string name3 = null);
        protected abstract bool del(UserSettingsType settingType, string name1, string name2 = null, string name3 = null);
        protected abstract List<UserSettingNames> list(UserSettingsType settingType, string name1, string name2 = null, string name3 = null);

        protected UserSettingsBase()
        {
            // One builder is reused: its ApplicationIntent is set and read out twice, so the two
            // strings differ only in that setting.
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(ConfigBase.ConnectionString());
            csb.ApplicationIntent = ApplicationIntent.ReadOnly;
            this.roConnectionString = csb.ToString();
            csb.ApplicationIntent = ApplicationIntent.ReadWrite;
            this.rwConnectionString = csb.ToString();
        }

        public bool Set<T>(T data, UserSettingsType settingType, string name1, string name2 = null, string name3 = null) where T : class, new()
        {
            // A null object reaches set as a null string and is never serialized.
            string sData = (data == null ? null : Json.SerializeObject(data, TelsaVel.Serialization.SerializerSettingsForSQL.Current));
            return set(sData, settingType, name1, name2, name3);
        }

        public T Get<T>(UserSettingsType settingType, string name1, string name2 = null, string name3 = null) where T : class, new()
        {
            Tuple<Byte[], string> data = get(settingType, name1, name2, name3);
            if (data != null)
            {
                // A null Item2 selects the binary path; empty or null bytes there give default(T),
                // which is null for the class T.
                if (data.Item2 == null)
                    return Deserialize<T>(data.Item1);
                else
                    return Json.DeserializeObject<T>(data.Item2, TelsaVel.Serialization.SerializerSettingsForSQL.Current);
            }
            return null;
        }

        public bool Del(UserSettingsType settingType, string name1, string name2 = null, string name3 = null)
        {
            return del(settingType, name1, name2, name3);
        }

        public List<UserSettingNames> List(UserSettingsType settingType, string name1, string name2 = null, string name3 = null)
        {
            return list(settingType, name1, name2, name3);
        }

        public static T1 Deserialize<T1>(byte[] bytes)
        {
            // Returns before the formatter runs, so a null or empty value reads as default(T1).
            if (bytes == null || bytes.Length == 0)
                return default(T1);

            T1 result;
            using (MemoryStream memStream = new MemoryStream(bytes))
            {
                // The binder is the only limit on which types the formatter may create from the
                // stored bytes.
                BinaryFormatter bFormatter = new BinaryFormatter { Binder = new ExpectedTypesBinder(typeof(T1)) };
                result = (T1)bFormatter.Deserialize(memStream);
            }
            return result;
        }

        /// <summary>
        /// Lets the formatter build only the expected type and the types its serialized fields declare
        /// (by name and assembly name, whatever the version); any other stored type is refused.
        /// </summary>
        private sealed class ExpectedTypesBinder : SerializationBinder
        {
            private readonly HashSet<Type> allowed = new HashSet<Type>();

            public ExpectedTypesBinder(Type type)
            {
                add(type);
            }

            private void add(Type type)
            {
                // Add returning false stops repeat visits, so a type whose field has its own type
                // does not recurse forever. For T1 = List<Foo>, the walk adds List<Foo>, then Foo,
                // then the types of the fields of both.
                if (type == null || !allowed.Add(type))
                    return;
                add(type.GetElementType());
                foreach (Type argument in type.GetGenericArguments())
                    add(argument);
                // Walks every base type with DeclaredOnly, so private fields of base classes are
                // covered too; fields marked NonSerialized are skipped.
                for (Type t = type; t != null; t = t.BaseType)
                    foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!field.IsNotSerialized)
                            add(field.FieldType);
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                // AssemblyName.Name drops version, culture and key token, so only the simple name
                // is compared.
                string name = new AssemblyName(assemblyName).Name;
                foreach (Type type in allowed)
                    if (type.FullName == typeName && type.Assembly.GetName().Name == name)
                        return type;
                // The exception passes up through Deserialize and Get to the caller.
                throw new SerializationException("The stored setting holds a type that is not expected: " + typeName);
            }
        }

    }
}
