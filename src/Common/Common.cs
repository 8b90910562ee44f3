using System;
using UnityEngine;

namespace Common
{
    public interface IControlInfo
    {
        string Type { get; }
        string Thumbnail { get; }
        Texture2D ThumbnailTexture { get; }
        string Tooltip { get; }
        string ControlName { get; }
    }

    public class ControlCatalogAttribute : Attribute
    {
        public enum CatalogType
        {
            Used
        }

        public CatalogType Type { get; set; }
    }

    public static class ResourceLoader
    {
        public static Texture2D GetThumbnail(string controlType)
        {
            return Resources.Load<Texture2D>(controlType.ToLower());
        }
    }
}
