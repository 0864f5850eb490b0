// Stand-in for the Unity engine, which is not rebuilt here: only what src/ and the example use.
using System;

namespace UnityEngine
{
    public class ScriptableObject
    {
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName;
        public string menuName;
    }

    public class SerializeFieldAttribute : Attribute
    {
    }

    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    public class SpaceAttribute : Attribute
    {
    }
}
