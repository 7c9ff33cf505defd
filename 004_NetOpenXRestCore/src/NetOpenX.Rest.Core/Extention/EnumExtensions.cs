/*
 * Maps an enum value to the member of the same name in a matching enum type in another assembly,
 * by building an assembly-qualified type name and parsing the value's name. It also tests an
 * enum's name against a list of strings, ignoring case.
 */
using System;

namespace NetOpenX.Rest.Core.Extention
{
    public static class EnumExtensions
    {
        public static Enum ToJEnum(this Enum nEnum)
        {
            Type baseType = nEnum.GetType();

            // For an enum named Foo the target type is NetOpenX.Rest.Model.Enums.JFoo, and a name
            // already starting with J is kept. If Type.GetType cannot load that type it returns
            // null, and Enum.Parse then throws.
            return (Enum)Enum.Parse(Type.GetType(string.Format("NetOpenX.Rest.Model.Enums.{0}, NetOpenX.Rest.Model", baseType.Name.StartsWith("J") ? baseType.Name : "J" + baseType.Name)), nEnum.ToString());
        }

        /// <summary>
        /// Boxing through object lets the non-generic Enum result be cast to T.
        /// </summary>
        public static T ToJEnum<T>(this Enum nEnum) => (T)(object)nEnum.ToJEnum();

        public static Enum ToNEnum(this Enum nEnum)
        {
            Type baseType = nEnum.GetType();

            // Drops the first character of the type name, so JFoo maps to NetOpenX50.Foo in
            // Interop.NetOpenX50.
            return (Enum)Enum.Parse(Type.GetType(string.Format("NetOpenX50.{0}, Interop.NetOpenX50", baseType.Name.Substring(1))), nEnum.ToString());
        }

        /// <summary>
        /// Both sides are lowercased before comparing, so Active matches "ACTIVE".
        /// </summary>
        public static bool Contains(this Enum nEnum, params string[] enumValList)
        {
            string nEnumVal = nEnum.ToString().ToLower();

            for (int i = 0; i < enumValList.Length; i++)
            {
                if (nEnumVal == enumValList[i].ToLower())
                {
                    return true;
                }
            }
            return false;
        }
    }
}
