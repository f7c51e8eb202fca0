using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Xml.Xsl;
using System.Collections.Generic;
using System.Linq;

namespace Melrezo.Framework
{
    /// <summary>
    /// Provides support for persisting and retrieving a class instance to/from an XML file
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public static class MementoFile<T> where T : class
    {
        /// <summary>
        /// Retrieve the class instance from the XML file
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static T Open(string filename)
        {
            StreamReader streamReader = null;

            try
            {
                var serializer = new XmlSerializer(typeof(T));
                streamReader = new StreamReader(filename);
                T item = serializer.Deserialize(streamReader) as T;
                streamReader.Close();
                return item;
            }
            finally
            {
                // Also closes the reader when opening or deserializing throws. Closing an
                // already-closed StreamReader again has no effect.
                if (streamReader != null)
                {
                    streamReader.Close();
                }
            }
        }

        /// <summary>
        /// Open an xml file and perform a sequence of transforms to the file before deserialising the resulting 
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="transforms"></param>
        /// <param name="arguments"></param>
        /// <returns></returns>
        public static T OpenWithSequentialTransforms(string fileName,
            IEnumerable<XslCompiledTransform> transforms, XsltArgumentList arguments)
        {  
            // The sequence is enumerated several times (Any, First, Skip), so it must yield the
            // same transforms each time. With no transforms this is the same as Open.
            if (transforms.Any())
            {
                // Do the first transformation on the file
                var transformedDocument = new XmlDocument();
                // The first transform reads straight from the file and writes into an empty
                // XmlDocument through its navigator, so no intermediate file is written.
                using (XmlWriter xmlWriter = transformedDocument.CreateNavigator().AppendChild())
                {
                    // this does one less transform than necessary, and we use that to boot-strap the XmlDocument process
                    // this does away with the need for the length==0 exception, or for a temp file for intermediate results
                    transforms.First().Transform(fileName, arguments, xmlWriter);
                }

                // Later transforms run in sequence order, each on the previous result. All of them
                // receive the same argument list.
                foreach (XslCompiledTransform transform in transforms.Skip(1))
                {
                    transformedDocument = Transform(transformedDocument, transform, arguments);
                }

                var serializer = new XmlSerializer(typeof(T));
                // Deserializes from the in-memory document. The file is not read again.
                using (var reader = new XmlNodeReader(transformedDocument))
                {
                    return serializer.Deserialize(reader) as T;
                }
            }
            
            return MementoFile<T>.Open(fileName);
        }

        private static XmlDocument Transform(XmlDocument sourceDocument, XslCompiledTransform transform,
            XsltArgumentList arguments)
        {
            // Output goes into a new document, and sourceDocument is left unchanged.
            var transformedDocument = new XmlDocument();
            using (XmlWriter xmlWriter = transformedDocument.CreateNavigator().AppendChild())
            {
                transform.Transform(sourceDocument, arguments, xmlWriter);
            }
            return transformedDocument;
        }

        /// <summary>
        /// save the state of the class instance to an XML file
        /// </summary>
        /// <param name="memento"></param>
        /// <param name="fileName"></param>
        public static void Save(T memento, string fileName)
        {
            XmlWriter xmlWriter = null;

            try
            {
                var serializer = new XmlSerializer(typeof(T));

                // Entitize writes line breaks inside text as character references, so they read
                // back exactly instead of being normalized by the parser.
                var xmlSettings = new XmlWriterSettings
                {
                    Indent=true,
                    IndentChars="  ",
                    NewLineHandling=NewLineHandling.Entitize
                };

                // Creates the file, or overwrites one that already exists.
                xmlWriter = XmlWriter.Create(fileName, xmlSettings);
                serializer.Serialize(xmlWriter, memento);
            }
            finally
            {
                if (xmlWriter != null)
                {
                    // Closing flushes buffered output. Without it the file can be left incomplete.
                    xmlWriter.Close();
                }
            }
        }

        /// <summary>
        /// Serialize an obj instance to a string object which contains XML text.
        /// </summary>
        /// <param name="memento"></param>
        /// <returns></returns>
        public static String Serialize(T memento)
        {
            try
            {
                var stringWriter = new StringWriter();
                var serializer = new XmlSerializer(typeof(T));
                var xmlSettings = new XmlWriterSettings
                {
                    Indent = true,
                    IndentChars = "  ",
                    NewLineHandling = NewLineHandling.Entitize
                };
                XmlWriter xmlWriter = XmlWriter.Create(stringWriter, xmlSettings);

                serializer.Serialize(xmlWriter, memento);
                // The XML declaration names utf-16, since that is the encoding a StringWriter
                // reports.
                return stringWriter.GetStringBuilder().ToString();

            }
            catch (Exception )
            {
                // Every failure becomes null instead of an exception, so callers must check for
                // null.
                return null;
            }
        }

        /// <summary>
        /// Convert an XML string to an object
        /// </summary>
        /// <param name="XmlizedString"></param>
        /// <returns></returns>
        public static T Deserialize(string XmlizedString)
        {
            var serializer = new XmlSerializer(typeof(T));
            var stringReader = new StringReader(XmlizedString);

            // Unlike Serialize, failures here are thrown to the caller rather than turned into
            // null.
            return serializer.Deserialize(stringReader) as T;
        }
    }
}
