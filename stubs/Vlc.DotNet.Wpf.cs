// Stand-in for the NuGet package Vlc.DotNet.Wpf, which is not served here. The converters only
// import its namespace and use none of its members, so the namespace alone lets them compile.
namespace Vlc.DotNet.Wpf
{
}
