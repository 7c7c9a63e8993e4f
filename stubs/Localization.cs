// Stand-in for the Galralin framework: localization resources, error-code mappings, embedded
// files, and the host's part that turns a BusinessException into its message.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Ixtetor.Galralin.VirtualFileSystem;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;

namespace Ixtetor.Galralin.Localization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LocalizationResourceNameAttribute : Attribute
    {
        public string Name { get; }

        public LocalizationResourceNameAttribute(string name)
        {
            Name = name;
        }
    }

    public class GalralinLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new LocalizationResourceDictionary();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource { DefaultCultureName = defaultCultureName };
            Add(typeof(TResource), resource);
            return resource;
        }
    }

    public class LocalizationResource
    {
        public string DefaultCultureName { get; set; }

        public List<Type> BaseResourceTypes { get; } = new List<Type>();

        public string VirtualJsonPath { get; private set; }

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPath = virtualPath;
            return this;
        }
    }
}

namespace Ixtetor.Galralin.Localization.ExceptionHandling
{
    public class GalralinExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new Dictionary<string, Type>();

        public void MapCodeNamespace(string errorCodeNamespace, Type type)
        {
            ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
        }
    }

    public static class BusinessExceptionLocalizer
    {
        /// <summary>
        /// The code up to its last ':' picks the resource; its default culture's JSON file gives the
        /// text, with each {Name} replaced by the exception's data. Else the code itself.
        /// </summary>
        public static string GetMessage(IServiceProvider services, BusinessException exception)
        {
            var code = exception.Code;
            var codeNamespace = code.Substring(0, Math.Max(code.LastIndexOf(':'), 0));
            var mappings = services.GetRequiredService<IOptions<GalralinExceptionLocalizationOptions>>().Value;
            var resources = services.GetRequiredService<IOptions<GalralinLocalizationOptions>>().Value.Resources;
            if (!mappings.ErrorCodeNamespaceMappings.TryGetValue(codeNamespace, out var resourceType) ||
                !resources.TryGetValue(resourceType, out var resource))
            {
                return code;
            }

            var path = resource.VirtualJsonPath + "/" + resource.DefaultCultureName + ".json";
            var file = services.GetRequiredService<IOptions<GalralinVirtualFileSystemOptions>>().Value.FileSets
                .Select(fileSet => fileSet.GetFileInfo(path))
                .FirstOrDefault(fileInfo => fileInfo.Exists);
            if (file == null)
            {
                return code;
            }

            using var stream = file.CreateReadStream();
            using var json = JsonDocument.Parse(stream);
            if (!json.RootElement.GetProperty("texts").TryGetProperty(code, out var text))
            {
                return code;
            }

            var message = text.GetString();
            foreach (DictionaryEntry data in exception.Data)
            {
                message = message.Replace("{" + data.Key + "}", data.Value?.ToString());
            }

            return message;
        }
    }
}

namespace Ixtetor.Galralin.VirtualFileSystem
{
    public class GalralinVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new VirtualFileSetList();
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        /// <summary>
        /// Adds the embedded files of T's assembly, whose root namespace is its assembly name.
        /// </summary>
        public void AddEmbedded<T>()
        {
            Add(new EmbeddedFileProvider(typeof(T).Assembly));
        }
    }
}
