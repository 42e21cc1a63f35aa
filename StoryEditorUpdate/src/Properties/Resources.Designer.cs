/*
 * The addresses of the update services. Here they point at the stand-in server on this machine
 * (stubs/update-services, port 8050).
 */
namespace StoryEditorUpdate.Properties
{
    internal static class Resources
    {
        internal static string VersionService => "http://localhost:8050/version.txt";
        internal static string InfomationService => "http://localhost:8050/information.csv";
        internal static string MesseageService => "http://localhost:8050/message.txt";
    }
}
