using System;
using System.IO;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace CToolClassLib.ClassDeal
{
    public static class CNameReflecte
    {
        /// <summary>
        /// The name of the variable, field or property the lambda reads:
        /// GetVarName(e.Control, it => e.Control) gives "Control". The first argument only fixes T.
        /// </summary>
        public static string GetVarName<T>(T var, Expression<Func<T, T>> expression)
        {
            return ((MemberExpression)expression.Body).Member.Name;
        }
    }

    public static class CClassCopy
    {
        /// <summary>
        /// A copy sharing no references with obj, made by writing it to XML and reading it back.
        /// </summary>
        public static T DeepCopyWithXmlSerializer<T>(T obj)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                xmlSerializer.Serialize(memoryStream, obj);
                memoryStream.Position = 0;
                return (T)xmlSerializer.Deserialize(memoryStream);
            }
        }
    }
}
