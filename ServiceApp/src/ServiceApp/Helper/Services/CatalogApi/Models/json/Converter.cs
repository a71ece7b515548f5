/*
 * Shared Newtonsoft settings for catalog parsing: "$"-prefixed names such as "$type" are not read
 * as metadata, date strings in untyped members stay text, and DateTime members without an offset
 * are read as UTC.
 */
using ServiceApp.Helper.Services.CatalogApi.Models.inner;
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ServiceApp.Helper.Services.CatalogApi.Models.json;


namespace ServiceApp.Helper.Services.CatalogApi.Models.json
{
    internal static class Converter
    {
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            },
        };
    }
}
