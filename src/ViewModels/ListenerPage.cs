/*
 * Names ten listener pages, Home through Notifications; declaration order sets each underlying
 * integer, from Home = 0.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using PelveLix.Services;
using Microsoft.UI.Dispatching;

namespace PelveLix.ViewModels;

public enum ListenerPage
{
    Home,
    Search,
    AllSongs,
    Collection,
    Library,
    Settings,
    Profile,
    Login,
    Register,
    Notifications
}
