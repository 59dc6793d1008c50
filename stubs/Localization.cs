// Stands in for the ABP framework, which no registry here serves: localization resources and their localizer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Volo.Abp.Localization;

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(defaultCultureName);
        Add(typeof(TResource), resource);
        return resource;
    }

    public LocalizationResource Get<TResource>()
    {
        return TryGetValue(typeof(TResource), out var resource)
            ? resource
            : throw new InvalidOperationException($"The localization resource {typeof(TResource).FullName} is not added.");
    }
}

public class LocalizationResource
{
    public LocalizationResource(string defaultCultureName)
    {
        DefaultCultureName = defaultCultureName;
    }

    public string DefaultCultureName { get; }

    public List<Type> BaseResourceTypes { get; } = new();

    public Dictionary<string, Dictionary<string, string>> Texts { get; } = new();

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddEmbeddedJson(Assembly assembly, string resourceNamePrefix)
    {
        foreach (var name in assembly.GetManifestResourceNames().Where(n => n.StartsWith(resourceNamePrefix) && n.EndsWith(".json")))
        {
            using var file = JsonDocument.Parse(assembly.GetManifestResourceStream(name));
            Texts[file.RootElement.GetProperty("culture").GetString()] =
                file.RootElement.GetProperty("texts").Deserialize<Dictionary<string, string>>();
        }

        return this;
    }
}

public class AbpStringLocalizerFactory : IStringLocalizerFactory
{
    private readonly AbpLocalizationOptions _options;

    public AbpStringLocalizerFactory(IOptions<AbpLocalizationOptions> options)
    {
        _options = options.Value;
    }

    public IStringLocalizer Create(Type resourceSource)
    {
        // Unlike ABP, which hands an unknown type to its inner factory, a type not added to
        // Resources throws KeyNotFoundException here.
        return new AbpStringLocalizer(_options.Resources[resourceSource], _options);
    }

    public IStringLocalizer Create(string baseName, string location)
    {
        throw new NotSupportedException("Resources are found by type.");
    }
}

public class AbpStringLocalizer : IStringLocalizer
{
    private readonly LocalizationResource _resource;
    private readonly AbpLocalizationOptions _options;

    public AbpStringLocalizer(LocalizationResource resource, AbpLocalizationOptions options)
    {
        _resource = resource;
        _options = options;
    }

    public LocalizedString this[string name]
    {
        get
        {
            var value = Find(_resource, name);
            return new LocalizedString(name, value ?? name, resourceNotFound: value == null);
        }
    }

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var text = this[name];
            return new LocalizedString(name, string.Format(text.Value, arguments), text.ResourceNotFound);
        }
    }

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
    {
        // ABP's localizer returns the strings; this stub throws.
        throw new NotSupportedException("Texts are looked up one by one.");
    }

    private string Find(LocalizationResource resource, string name)
    {
        // Only the exact current UI culture and the default culture are tried; ABP also tries the
        // parent culture, such as en for en-US.
        foreach (var culture in new[] { CultureInfo.CurrentUICulture.Name, resource.DefaultCultureName })
        {
            if (resource.Texts.TryGetValue(culture, out var texts) && texts.TryGetValue(name, out var value))
            {
                return value;
            }
        }

        return resource.BaseResourceTypes
            .Where(_options.Resources.ContainsKey)
            .Select(type => Find(_options.Resources[type], name))
            .FirstOrDefault(value => value != null);
    }
}
