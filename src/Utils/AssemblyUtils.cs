/*
 * Version and company of the running program, read from its assembly attributes.
 */
using System;
using System.Reflection;

namespace MelreFen.Utils
{
    public static class AssemblyUtils
    {
        private static readonly Assembly asm = typeof(AssemblyUtils).Assembly;

        /// <summary>The file version the build stamps (AssemblyFileVersion), else the assembly name's version.</summary>
        public static Version AssemblyVersion
        {
            get
            {
                var fv = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyFileVersionAttribute));
                return fv != null && Version.TryParse(fv.Version, out Version v) ? v : asm.GetName().Version;
            }
        }

        public static string AssemblyCompany
        {
            get
            {
                var c = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCompanyAttribute));
                return c == null ? "" : c.Company;
            }
        }
    }
}
