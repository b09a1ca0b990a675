/*
 * Produces a Word document by copying a template to the destination and editing the copy's XML
 * parts in place through a caller-supplied TokenParser. The main document part is found through
 * the package-level officeDocument relationship. Each header and each footer linked from that part
 * then gets the same treatment: load into an XmlDocument, register the namespace prefixes, pass to
 * the parser with the same object, and write back. All text replacement happens in the parser;
 * this class only opens, hands over and saves each part.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Xml;
using Arenda.Data.Interfaces;

namespace Arenda.Library.Common
{
    /// <summary>
    /// Generates a MS Word 2007 Document from the given template while replacing
    /// the specified words with the ones provided
    /// </summary>
    public static class WordDocGenerator
    {
        /// <summary>
        /// Edits one loaded part's XML in place; the namespace manager has the ds and w prefixes
        /// registered, and obj is the object given to Generate.
        /// </summary>
        public delegate void TokenParser(XmlDocument doc, XmlNamespaceManager nsmgr, IArendaObject obj);

        /// <summary>
        /// Exceptions from copying or opening the package reach the caller; a file already at the
        /// target name is overwritten by the copy.
        /// </summary>
        public static void Generate(string template, string destPath, string fileName, TokenParser parser, IArendaObject obj)
        {
            // sanitize filename and path
            foreach (Char c in Path.GetInvalidFileNameChars())
                fileName = fileName.Replace(c.ToString(), " ");

            // File-name and path characters are cleaned separately because a separator such as
            // backslash is invalid in a file name but must remain in destPath; e.g. a fileName of
            // "a:b.docx" becomes "a b.docx".
            foreach (Char c in Path.GetInvalidPathChars())
                destPath = destPath.Replace(c.ToString(), " ");

            fileName = Path.Combine(destPath, fileName);

            // copy template into the new doc
            File.Copy(template, fileName, true);

            XmlDocument xmlDoc = null;
            XmlNamespaceManager nsmgr = null;

            // load it a file stream
            using (FileStream fileStream = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite))
            {
                // load it into a package
                using (Package package = Package.Open(fileStream, FileMode.Open, FileAccess.ReadWrite))
                {
                    // find the main officeDocument part from the package-level relationship
                    PackagePart part = null;
                    // If no officeDocument relationship exists, part stays null and the header and
                    // footer passes are skipped; with several, part is the last one visited.
                    foreach (PackageRelationship relationship in package.GetRelationshipsByType(
                        "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument"))
                    {
                        // A package-level relationship target resolves against the package root
                        // "/".
                        part = package.GetPart(PackUriHelper.ResolvePartUri(new Uri("/", UriKind.Relative), relationship.TargetUri));
                        xmlDoc = new XmlDocument();
                        // With no resolver, Load does not fetch external resources such as DTDs
                        // referenced by the part.
                        xmlDoc.XmlResolver = null;
                        // and load it
                        xmlDoc.Load(part.GetStream());

                        nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                        nsmgr.AddNamespace("ds", "http://schemas.openxmlformats.org/officeDocument/2006/customXml");
                        nsmgr.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
                        nsmgr.AddNamespace("", String.Empty);

                        parser(xmlDoc, nsmgr, obj);

                        // for some reason the zip package is kept "open" so..
                        part.GetStream().Seek(0, SeekOrigin.Begin);
                        // Rewinding alone is not enough: saving over longer old content would
                        // leave its trailing bytes after the new XML and corrupt the part, so the
                        // stream is truncated first.
                        part.GetStream().SetLength(0);

                        xmlDoc.Save(part.GetStream());
                    }

                    if (part != null)
                    {
                        // search for main document header(s)
                        foreach (PackageRelationship relationship in part.GetRelationshipsByType(
                            "http://schemas.openxmlformats.org/officeDocument/2006/relationships/header"))
                        {
                            // Header relationships belong to the main part, so their targets
                            // resolve against part.Uri rather than the package root.
                            PackagePart headerPart = package.GetPart(PackUriHelper.ResolvePartUri(part.Uri, relationship.TargetUri));

                            xmlDoc = new XmlDocument();
                            xmlDoc.XmlResolver = null;
                            xmlDoc.Load(headerPart.GetStream());

                            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                            nsmgr.AddNamespace("ds", "http://schemas.openxmlformats.org/officeDocument/2006/customXml");
                            nsmgr.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
                            nsmgr.AddNamespace("", String.Empty);

                            parser(xmlDoc, nsmgr, obj);

                            // for some reason the zip package is kept "open" so..
                            headerPart.GetStream().Seek(0, SeekOrigin.Begin);
                            headerPart.GetStream().SetLength(0);

                            xmlDoc.Save(headerPart.GetStream());
                        }

                        // search for main document footer(s)
                        foreach (PackageRelationship relationship in part.GetRelationshipsByType(
                            "http://schemas.openxmlformats.org/officeDocument/2006/relationships/footer"))
                        {
                            // Footers follow the same load, parse, truncate and save sequence as
                            // headers.
                            PackagePart footerPart = package.GetPart(PackUriHelper.ResolvePartUri(part.Uri, relationship.TargetUri));

                            xmlDoc = new XmlDocument();
                            xmlDoc.XmlResolver = null;
                            xmlDoc.Load(footerPart.GetStream());

                            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                            nsmgr.AddNamespace("ds", "http://schemas.openxmlformats.org/officeDocument/2006/customXml");
                            nsmgr.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
                            nsmgr.AddNamespace("", String.Empty);

                            parser(xmlDoc, nsmgr, obj);

                            // for some reason the zip package is kept "open" so..
                            footerPart.GetStream().Seek(0, SeekOrigin.Begin);
                            footerPart.GetStream().SetLength(0);

                            xmlDoc.Save(footerPart.GetStream());
                        }
                    }

                    package.Flush();
                    package.Close();
                    // Flush and Close have already written the edited parts into the copied file;
                    // the enclosing using blocks then dispose objects that are already closed.
                    fileStream.Close();
                }
            }
        }
    }
}
