/*
 * Shared boxed values passed by ref to Word interop calls for omitted or boolean arguments.
 */
using Microsoft.Office.Interop.Word;
using System.Reflection;

namespace AllExtractedAgent
{
    public class ObjectConstants
    {
        public ObjectConstants()
        {}
 
        public static object MissingValue = Missing.Value;
        public static object True = true;
        public static object False = false;
    }
}
