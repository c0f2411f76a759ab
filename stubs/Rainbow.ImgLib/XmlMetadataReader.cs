// Stand-in for the metadata part of the Rainbow.ImgLib library, which no package registry reached
// here serves: a reader that takes a stream as XML. No serializer is found for it.
using System;
using System.IO;
using System.Xml;

namespace Rainbow.ImgLib.Formats.Serialization.Metadata
{
    public abstract class MetadataReader : IDisposable
    {
        public abstract void Dispose();
    }

    public class XmlMetadataReader : MetadataReader
    {
        private readonly XmlReader reader;

        private XmlMetadataReader(XmlReader reader)
        {
            this.reader = reader;
        }

        public static XmlMetadataReader Create(Stream stream)
        {
            return new XmlMetadataReader(XmlReader.Create(stream));
        }

        public override void Dispose()
        {
            reader.Dispose();
        }
    }
}
