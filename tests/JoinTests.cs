/*
 * Checks by reflection that the library's COM classes are complete and joined: each has only
 * extern public methods, each of which implements some interface member, each has an interface
 * whose [CoClass] names it, and each source interface it lists exists in the library. Then every
 * interface with [CoClass] must be implemented by that class, and every interface with
 * [ComEventInterface] by its event provider.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Workspace;
using Xunit;

namespace WorkspaceInteropTests
{
    /// <summary>
    /// The COM classes need COM to run, so what is checked here is that they are complete and joined.
    /// </summary>
    public class JoinTests
    {
        private static readonly Type[] LibraryTypes = typeof(WorkspaceClass).Assembly.GetTypes();

        [Fact]
        public void ComClassesCoClassInterfacesAndEventInterfacesAreJoined()
        {
            // COM classes are found as imported classes; the count of 7 fails if one is added or
            // lost.
            Type[] comClasses = LibraryTypes.Where(t => t.IsClass && t.IsImport).ToArray();
            Assert.Equal(7, comClasses.Length);
            foreach (Type comClass in comClasses)
            {
                // Interface maps give the class methods that implement some interface member, so a
                // public method outside this set is an extra member.
                MethodInfo[] implementing = comClass.GetInterfaces()
                    .SelectMany(i => comClass.GetInterfaceMap(i).TargetMethods).ToArray();
                foreach (MethodInfo method in comClass.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    // The check reads the InternalCall implementation flag as the mark of a method
                    // with no managed body.
                    Assert.True(method.GetMethodImplementationFlags().HasFlag(MethodImplAttributes.InternalCall), $"{comClass.Name}.{method.Name} is not extern");
                    Assert.True(implementing.Contains(method), $"{comClass.Name}.{method.Name} implements no interface member");
                }
                Assert.Contains(LibraryTypes, t => t.IsInterface && t.GetCustomAttribute<CoClassAttribute>()?.CoClass == comClass);

                // ComSourceInterfaces holds full type names separated by null characters; a class
                // without the attribute gives an empty string and so no names.
                string sources = comClass.GetCustomAttribute<ComSourceInterfacesAttribute>()?.Value ?? "";
                foreach (string name in sources.Split('\0', StringSplitOptions.RemoveEmptyEntries))
                    Assert.Contains(LibraryTypes, t => t.FullName == name);
            }

            foreach (Type type in LibraryTypes)
            {
                Type coClass = type.GetCustomAttribute<CoClassAttribute>()?.CoClass;
                if (coClass != null)
                    Assert.True(type.IsAssignableFrom(coClass), $"{coClass.Name} does not implement {type.Name}");
                ComEventInterfaceAttribute events = type.GetCustomAttribute<ComEventInterfaceAttribute>();
                if (events != null)
                    Assert.True(type.IsAssignableFrom(events.EventProvider), $"{events.EventProvider.Name} does not implement {type.Name}");
            }
        }
    }
}
