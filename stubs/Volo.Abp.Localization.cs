// Stand-in for the Volo.Abp.Localization package, which is not served here: localizable display
// names, the resources that modules register with their json files, and a string localizer factory
// that reads those files from the embedded files: the current UI culture's file where there is
// one, else the resource's default culture's. A key with no text comes back as the key.
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class AbpLocalizationModule : AbpModule
{
}

public class LocalizableString
{
    public Type ResourceType { get; }

    public string Name { get; }

    public LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }

    public LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory)
    {
        return stringLocalizerFactory.Create(ResourceType)[Name];
    }
}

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
}

public class LocalizationResource
{
    public string DefaultCultureName { get; }

    public List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource(string defaultCultureName)
    {
        DefaultCultureName = defaultCultureName;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}

[Dependency(ReplaceServices = true)]
public class JsonStringLocalizerFactory : IStringLocalizerFactory, ISingletonDependency
{
    private readonly AbpLocalizationOptions _localizationOptions;
    private readonly AbpVirtualFileSystemOptions _virtualFileSystemOptions;

    public JsonStringLocalizerFactory(
        IOptions<AbpLocalizationOptions> localizationOptions,
        IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions)
    {
        _localizationOptions = localizationOptions.Value;
        _virtualFileSystemOptions = virtualFileSystemOptions.Value;
    }

    public IStringLocalizer Create(Type resourceSource)
    {
        // A type that was never registered throws KeyNotFoundException here, whereas ABP's factory
        // hands such a type to its inner factory.
        var resource = _localizationOptions.Resources[resourceSource];
        var texts = new Dictionary<string, string>();
        foreach (var path in resource.VirtualJsonPaths)
        {
            // Only the exact UI culture name is tried, then the default culture. ABP also falls
            // back to the parent culture, so a fr-CA UI would find a fr file there but not in this
            // stub.
            using var file = _virtualFileSystemOptions.FileSets.GetFile($"{path}/{CultureInfo.CurrentUICulture.Name}.json")
                ?? _virtualFileSystemOptions.FileSets.GetFile($"{path}/{resource.DefaultCultureName}.json");
            if (file != null)
            {
                var localizationFile = JsonSerializer.Deserialize<JsonLocalizationFile>(file, new JsonSerializerOptions(JsonSerializerDefaults.Web))!;
                foreach (var text in localizationFile.Texts)
                {
                    texts[text.Key] = text.Value;
                }
            }
        }

        return new JsonStringLocalizer(texts);
    }

    public IStringLocalizer Create(string baseName, string location)
    {
        // Here a name-based request always throws, whereas ABP's factory passes it on to its inner
        // factory.
        throw new NotSupportedException("Resources are created by their type.");
    }

    private record JsonLocalizationFile(Dictionary<string, string> Texts);
}

public class JsonStringLocalizer : IStringLocalizer
{
    private readonly Dictionary<string, string> _texts;

    public JsonStringLocalizer(Dictionary<string, string> texts)
    {
        _texts = texts;
    }

    public LocalizedString this[string name] => _texts.TryGetValue(name, out var text)
        ? new LocalizedString(name, text)
        : new LocalizedString(name, name, resourceNotFound: true);

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var localized = this[name];
            return new LocalizedString(name, string.Format(localized.Value, arguments), localized.ResourceNotFound);
        }
    }

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
    {
        return _texts.Select(text => new LocalizedString(text.Key, text.Value));
    }
}
