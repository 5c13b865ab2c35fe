// Stand-in for the Serenity libraries, which no registry here serves: the options dialog imports
// Serenity and Serenity.Services and calls nothing in them, so an empty namespace is enough.
namespace Serenity.Services
{
}
