/*
 * Shapes an application client as it is bound from configuration. A client's Id owns a list of
 * channels, and each channel has a code and a list of key/value items.
 */
using System;
using System.Collections.Generic;

namespace QuaviNia.XTime.Site.Application;

public class ApplicationClientDto
{
    public Guid Id { get; set; }

    /// <summary>
    /// Every property starts as an empty object or list, so an entry that lacks these keys still
    /// has non-null Config and ChannelConfig.
    /// </summary>
    public ApplicationClientConfigDto Config { get; set; } = new();
}

public class ApplicationClientConfigDto
{
    public List<ChannelConfigDto> ChannelConfig { get; set; } = new();
}

public class ChannelConfigDto
{
    public string Code { get; set; } = string.Empty;

    public List<ChannelConfigItemDto> Config { get; set; } = new();
}

public class ChannelConfigItemDto
{
    public string Key { get; set; } = string.Empty;

    public object? Value { get; set; }
}
