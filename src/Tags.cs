/*
 * Defines marker interfaces for tags and channels, plus a builder base class whose Build hands its
 * Channel to a subclass's Fallback, which makes the tag.
 */
namespace Brabevik.Tags;

public interface ITag;
public interface ITagChannel;
public record TagDescriptor(string Name);

public class TagContainer
{
    public TagContainer IntoTagContainer() => this;
}

public abstract class TagBuilderBase
{
    public TagDescriptor TagDescriptor { get; set; }
    public ITagChannel Channel { get; set; }
    public TagContainer Parent { get; set; }
    /// <summary>
    /// Throws a NullReferenceException if TagDescriptor is unset.
    /// </summary>
    public string Name => TagDescriptor.Name;
    public ITag Build() => Fallback(Channel);
    protected abstract ITag Fallback(ITagChannel channel);
}
