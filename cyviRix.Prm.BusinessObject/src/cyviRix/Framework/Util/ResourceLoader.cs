using System.Configuration;

namespace cyviRix.Framework.Util
{
    public static class ResourceLoader
    {
        private static System.Xml.XmlDocument productStrings;

        /// <summary>
        /// A product string (company or product name, ...), as the host program's settings give it,
        /// else as the product file Product.xml gives it; empty when neither gives one.
        /// </summary>
        public static string GetProductString(string name)
        {
            string value = ConfigurationManager.AppSettings[name];
            if (value != null)
                return value;
            if (productStrings == null)
            {
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                try
                {
                    using (System.IO.Stream stream = GetProductResource("Product.xml"))
                        document.Load(stream);
                }
                catch (System.ApplicationException)
                {
                    // A program without the product file has no product strings beyond its settings.
                }
                productStrings = document;
            }
            return productStrings.DocumentElement?.SelectSingleNode("string[@name='" + name + "']")?.InnerText ?? string.Empty;
        }
    
        /// <summary>
        /// A resource embedded in the named assembly (loaded if it is not yet), null when there is
        /// no such assembly or resource.
        /// </summary>
        public static System.IO.Stream GetEmbeddedResource(string resourceName, string assemblyName)
        {
            System.Reflection.Assembly assembly = System.Linq.Enumerable.FirstOrDefault(
                System.AppDomain.CurrentDomain.GetAssemblies(), a => a.GetName().Name == assemblyName);
            if (assembly == null)
            {
                try
                {
                    assembly = System.Reflection.Assembly.Load(assemblyName);
                }
                catch (System.IO.IOException)
                {
                    return null;
                }
            }
            return assembly.GetManifestResourceStream(resourceName);
        }

        /// <summary>A resource embedded in the type's assembly, null when it is not there.</summary>
        public static System.IO.Stream GetEmbeddedResource(System.Type type, string resourceName)
        {
            return type.Assembly.GetManifestResourceStream(resourceName);
        }

        /// <summary>
        /// An image embedded in the named assembly, null when it is not there; makeTransparent
        /// turns the image's corner colour transparent.
        /// </summary>
        public static System.Drawing.Bitmap GetEmbeddedResourceImage(string resourceName, string assemblyName, bool makeTransparent = false)
        {
            using (System.IO.Stream stream = GetEmbeddedResource(resourceName, assemblyName))
            {
                if (stream == null)
                    return null;
                System.Drawing.Bitmap bitmap;
                using (System.Drawing.Image image = System.Drawing.Image.FromStream(stream))
                    bitmap = new System.Drawing.Bitmap(image);
                if (makeTransparent)
                    bitmap.MakeTransparent();
                return bitmap;
            }
        }

        /// <summary>
        /// A product file (icon, logos) embedded under its file name in one of the program's
        /// assemblies, else from the Resources folder beside the program.
        /// </summary>
        public static System.IO.Stream GetProductResource(string name)
        {
            foreach (System.Reflection.Assembly assembly in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                    continue;
                System.IO.Stream stream = assembly.GetManifestResourceStream(name);
                if (stream != null)
                    return stream;
            }
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Resources", name);
            if (System.IO.File.Exists(path))
                return System.IO.File.OpenRead(path);
            throw new System.ApplicationException("The product resource " + name + " could not be loaded.");
        }
}
}
