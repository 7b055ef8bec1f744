/*
 * Declares the player's repeat setting as three values: Off, All and One.
 */
using System.Collections.Concurrent;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;

namespace PelveLix.Services;

public enum PlayerRepeatMode
{
    Off,
    All,
    One
}
