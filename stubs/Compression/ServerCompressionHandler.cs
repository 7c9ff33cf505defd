// Stand-in replacement for Microsoft.AspNet.WebApi.MessageHandlers.Compression, which no package registry here serves: only the members NetOpenX.Rest calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNet.WebApi.MessageHandlers.Compression.Compressors;

namespace Microsoft.AspNet.WebApi.MessageHandlers.Compression.Compressors
{
    /// <summary>One content coding (the Content-Encoding token) and how to compress into it.</summary>
    public interface ICompressor
    {
        string EncodingType { get; }

        Task Compress(Stream source, Stream destination);
    }

    public class GZipCompressor : ICompressor
    {
        public string EncodingType => "gzip";

        public async Task Compress(Stream source, Stream destination)
        {
            using (var zip = new GZipStream(destination, CompressionMode.Compress, true))
            {
                await source.CopyToAsync(zip).ConfigureAwait(false);
            }
        }
    }

    public class DeflateCompressor : ICompressor
    {
        public string EncodingType => "deflate";

        public async Task Compress(Stream source, Stream destination)
        {
            using (var zip = new DeflateStream(destination, CompressionMode.Compress, true))
            {
                await source.CopyToAsync(zip).ConfigureAwait(false);
            }
        }
    }
}

namespace Microsoft.AspNet.WebApi.MessageHandlers.Compression
{
    /// <summary>Compresses response bodies of at least <see cref="ContentSizeThreshold"/> bytes in the coding the client prefers (Accept-Encoding).</summary>
    public class ServerCompressionHandler : DelegatingHandler
    {
        public ServerCompressionHandler(int contentSizeThreshold, params ICompressor[] compressors)
        {
            ContentSizeThreshold = contentSizeThreshold;
            Compressors = (compressors ?? new ICompressor[0]).Where(c => c != null).ToList();
        }

        public int ContentSizeThreshold { get; }

        public IReadOnlyList<ICompressor> Compressors { get; }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            var content = response?.Content;
            var compressor = PickCompressor(request.Headers.AcceptEncoding);
            if (compressor == null || content == null || content.Headers.ContentEncoding.Count > 0)
            {
                return response;
            }
            byte[] body = await content.ReadAsByteArrayAsync().ConfigureAwait(false);
            if (body.Length == 0 || body.Length < ContentSizeThreshold)
            {
                return response;
            }
            var packed = new MemoryStream();
            using (var source = new MemoryStream(body))
            {
                await compressor.Compress(source, packed).ConfigureAwait(false);
            }
            var compressed = new ByteArrayContent(packed.ToArray());
            foreach (var header in content.Headers.Where(h => !h.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)))
            {
                compressed.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            compressed.Headers.ContentEncoding.Add(compressor.EncodingType);
            compressed.Headers.ContentLength = packed.Length;
            response.Content = compressed;
            content.Dispose();
            if (!response.Headers.Vary.Contains("Accept-Encoding"))
            {
                response.Headers.Vary.Add("Accept-Encoding");
            }
            return response;
        }

        /// <summary>The client's most preferred coding we have (highest q first, then header order; q=0 refuses; identity first means no compression).</summary>
        private ICompressor PickCompressor(HttpHeaderValueCollection<StringWithQualityHeaderValue> acceptEncoding)
        {
            var offers = acceptEncoding.Select((value, index) => new { Name = value.Value, Q = value.Quality ?? 1.0, Index = index }).ToList();
            var refused = new HashSet<string>(offers.Where(o => o.Q <= 0).Select(o => o.Name), StringComparer.OrdinalIgnoreCase);
            foreach (var offer in offers.Where(o => o.Q > 0).OrderByDescending(o => o.Q).ThenBy(o => o.Index))
            {
                if (offer.Name.Equals("identity", StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }
                var compressor = offer.Name == "*"
                    ? Compressors.FirstOrDefault(c => !refused.Contains(c.EncodingType))
                    : Compressors.FirstOrDefault(c => c.EncodingType.Equals(offer.Name, StringComparison.OrdinalIgnoreCase));
                if (compressor != null)
                {
                    return compressor;
                }
            }
            return null;
        }
    }
}
