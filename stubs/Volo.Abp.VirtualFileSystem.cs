// Stand-in for the Volo.Abp.VirtualFileSystem package, which is not served here: the options that
// a module adds its embedded files to. A file's virtual path is its embedded resource's name.
using System.Reflection;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<Assembly>
{
    public void AddEmbedded<T>()
    {
        Add(typeof(T).Assembly);
    }

    public Stream? GetFile(string path)
    {
        return this.Select(assembly => assembly.GetManifestResourceStream(path.TrimStart('/')))
            .FirstOrDefault(stream => stream != null);
    }
}
