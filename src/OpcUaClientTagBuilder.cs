/*
 * Builds an OpcUaClientDirectTag from the builder's TagDescriptor, its optional channel and the
 * parent turned into a tag container.
 */
using System;
using Brabevik.Tags;

namespace Brabevik.Tags.OpcUaClient.DirectTags;

public class OpcUaClientTagBuilder : TagBuilderBase
{
    protected override ITag Fallback(ITagChannel channel)
    {
        var container = Parent.IntoTagContainer();
        // A missing Channel is passed on as null, while a channel of any other type stops the
        // build with an exception.
        var opcuaChannel = Channel is null ? null : Channel is OpcUaClientTagChannel c ? c : throw new Exception($"测点({Name})配置了通道，但不是OpcUaClientTagChannel");
        return new OpcUaClientDirectTag(
            this.TagDescriptor,
            opcuaChannel,
            container
        );
    }
}

public class OpcUaClientTagChannel : ITagChannel;
public record OpcUaClientDirectTag(TagDescriptor TagDescriptor, OpcUaClientTagChannel Channel, TagContainer Container) : ITag;
