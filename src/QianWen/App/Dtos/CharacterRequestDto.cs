/*
 * Carries one character request: a client Guid, a channel code, user text and optional system
 * text.
 */
using System;

namespace QuaviNia.XTime.AI.QianWen.App.Dtos;

public class CharacterRequestDto
{
    public Guid ApplicationClientId { get; set; }

    public string ChannelCode { get; set; } = string.Empty;

    public string User { get; set; } = string.Empty;

    public string? System { get; set; }
}
