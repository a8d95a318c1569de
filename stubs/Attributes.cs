// Stand-in for the framework's Welririx.Core.Attributes (the framework assembly cannot be had).
using System;

namespace Welririx.Core.Attributes
{
    /// <summary>Says how far a member is visible to a client; the stand-in only carries it.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class ClientVisibility : Attribute
    {
        public enum VisibilityLevel { AssemblyLevel, Low, Internal, Private, None, VisibleReadWrite, Protected, Hidden }

        public ClientVisibility(VisibilityLevel level)
        {
            Level = level;
        }

        public VisibilityLevel Level { get; }
    }
}

