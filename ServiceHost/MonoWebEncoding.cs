using System;
using System.IO;
using System.ServiceModel.Channels;

namespace ServiceHost
{
    /// <summary>
    /// The web message encoding as Mono needs it: Mono's web encoder throws, on the listener's
    /// thread, which ends the process, on a POST without a content type or with an empty JSON
    /// body, as a page sends to an operation without parameters. Such a request is read as an
    /// empty raw body, which .NET's encoder accepts as it is.
    /// </summary>
    internal class MonoWebEncodingBindingElement : MessageEncodingBindingElement
    {
        private readonly WebMessageEncodingBindingElement _inner;

        public MonoWebEncodingBindingElement(WebMessageEncodingBindingElement inner)
        {
            _inner = inner;
        }

        public override MessageVersion MessageVersion
        {
            get { return _inner.MessageVersion; }
            set { _inner.MessageVersion = value; }
        }

        public override BindingElement Clone()
        {
            // The inner element is cloned too, so changes WCF makes to a copy do not reach this
            // element's settings.
            return new MonoWebEncodingBindingElement((WebMessageEncodingBindingElement)_inner.Clone());
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            // Only the inner factory's encoder is kept, wrapped; the inner factory itself is not
            // used again.
            return new Factory(_inner.CreateMessageEncoderFactory().Encoder);
        }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            // The transport looks up its encoder in the binding parameters, not by position in the
            // stack, so without this entry the custom encoder would never be used.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }

        private class Factory : MessageEncoderFactory
        {
            private readonly MessageEncoder _encoder;

            public Factory(MessageEncoder inner)
            {
                _encoder = new Encoder(inner);
            }

            public override MessageEncoder Encoder
            {
                get { return _encoder; }
            }

            public override MessageVersion MessageVersion
            {
                get { return _encoder.MessageVersion; }
            }
        }

        private class Encoder : MessageEncoder
        {
            private readonly MessageEncoder _inner;

            public Encoder(MessageEncoder inner)
            {
                _inner = inner;
            }

            public override string ContentType
            {
                get { return _inner.ContentType; }
            }

            public override string MediaType
            {
                get { return _inner.MediaType; }
            }

            public override MessageVersion MessageVersion
            {
                get { return _inner.MessageVersion; }
            }

            public override bool IsContentTypeSupported(string contentType)
            {
                // A request with no content type is accepted here so that it reaches ReadMessage
                // instead of being refused first.
                return contentType == null || _inner.IsContentTypeSupported(contentType);
            }

            public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
            {
                // The body is copied out because the request stream may not report its length.
                // This holds the whole request in memory.
                var body = new MemoryStream();
                stream.CopyTo(body);
                if (body.Length > 0)
                {
                    // Rewind after the copy, else the inner encoder would start at the end and
                    // read nothing.
                    body.Position = 0;
                    return _inner.ReadMessage(body, maxSizeOfHeaders, contentType);
                }
                // An empty body becomes a bodiless message marked as JSON, so the web formatter
                // takes it as a JSON request to an operation without parameters.
                Message message = Message.CreateMessage(MessageVersion, (string)null);
                message.Properties.Add(WebBodyFormatMessageProperty.Name, new WebBodyFormatMessageProperty(WebContentFormat.Json));
                return message;
            }

            public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
            {
                return _inner.ReadMessage(buffer, bufferManager, contentType);
            }

            public override void WriteMessage(Message message, Stream stream)
            {
                // Writing is left wholly to the inner encoder; only reading differs.
                _inner.WriteMessage(message, stream);
            }

            public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
            {
                return _inner.WriteMessage(message, maxMessageSize, bufferManager, messageOffset);
            }
        }
    }
}
