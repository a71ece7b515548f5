/*
 * Anything that exposes one Uri through a read-only property.
 */
using System;

namespace ServiceApp.Model.UriProvider
{
    public interface IUriProvider
    {
        Uri Uri { get; }
    }
}
