/*
 * Checks that the builder, given a descriptor, channel and parent, builds a tag equal to a direct
 * tag made from the same three values.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Brabevik.Tags.OpcUaClient.DirectTags;

[TestClass]
public class OpcUaClientTagBuilderTests
{
    [TestMethod]
    public void BuildsDirectTag()
    {
        var builder = new OpcUaClientTagBuilder { TagDescriptor = new("p1"), Channel = new OpcUaClientTagChannel(), Parent = new() };
        // The cast relies on Channel still holding the OpcUaClientTagChannel assigned above.
        Assert.AreEqual(new OpcUaClientDirectTag(builder.TagDescriptor, (OpcUaClientTagChannel)builder.Channel, builder.Parent), builder.Build());
    }
}
