// Stand-in for Managed DirectX (Microsoft.DirectX.Direct3D), a renderer that no registry serves
// and that cannot run on this host: just the types and members Form_DirectX.cs uses. It draws
// nothing; a texture reports the size it was asked for.
using System;
using System.Drawing;

namespace Microsoft.DirectX.Direct3D
{
    public enum SwapEffect { Discard }
    public enum DepthFormat { D16 }
    public enum DeviceType { Hardware, Reference }
    public enum CreateFlags { HardwareVertexProcessing, SoftwareVertexProcessing }
    public enum Cull { None }
    public enum Pool { Managed }
    public enum LockFlags { None }
    public enum VertexFormats { Position, Texture1, Diffuse }
    [Flags]
    public enum ClearFlags { Target = 1, ZBuffer = 2 }
    public enum TransformType { World }
    public enum Format { Unknown }
    public enum Filter { None }
    public enum TextureFilter { None, Linear }
    public enum SamplerStageStates { MinFilter, MagFilter, MipFilter }
    public enum PrimitiveType { LineList, TriangleStrip }
    public enum Blend { SourceAlpha, InvSourceAlpha, One, SourceColor }
    public enum BlendOperation { Add, Max, RevSubtract, Min }
    public enum TextureStageStates { AlphaOperation, AlphaArgument1, AlphaArgument2 }
    public enum TextureOperation { Modulate, Add }
    public enum TextureArgument { TextureColor, TFactor }
    public enum RenderStates { TextureFactor, BlendOperationAlpha }

    public class PresentParameters
    {
        public bool Windowed;
        public SwapEffect SwapEffect;
        public bool EnableAutoDepthStencil;
        public DepthFormat AutoDepthStencilFormat;
    }

    public class RenderStateManager
    {
        public Cull CullMode;
        public bool Lighting;
        public bool AlphaBlendEnable;
        public BlendOperation BlendOperation;
        public Blend SourceBlend;
        public Blend DestinationBlend;
    }

    public class Transforms
    {
        public Matrix View;
        public Matrix Projection;
    }

    public class Device : IDisposable
    {
        public RenderStateManager RenderState = new RenderStateManager();
        public Transforms Transform = new Transforms();
        public VertexFormats VertexFormat;

        /// <summary>
        /// Ignores every argument and creates nothing; the Managed DirectX constructor creates a
        /// Direct3D device for the window and throws when it cannot.
        /// </summary>
        public Device(int adapter, DeviceType deviceType, IntPtr renderWindowHandle, CreateFlags behaviorFlags, PresentParameters presentationParameters)
        {
        }

        public void Clear(ClearFlags flags, Color color, float zdepth, int stencil) { }
        public void BeginScene() { }
        public void EndScene() { }
        public void Present() { }
        public void SetTransform(TransformType state, Matrix matrix) { }
        public void SetTexture(int stage, Texture texture) { }
        public void SetSamplerState(int stage, SamplerStageStates state, int value) { }
        public void SetTextureStageState(int stage, TextureStageStates state, int value) { }
        public void SetRenderState(RenderStates state, int value) { }
        public void SetStreamSource(int streamNumber, VertexBuffer streamData, int offsetInBytes) { }
        public void DrawPrimitives(PrimitiveType primitiveType, int startVertex, int primitiveCount) { }
        public void Dispose() { }
    }

    public class VertexBuffer : IDisposable
    {
        public VertexBuffer(Type typeVertexType, int numVerts, Device device, int usage, VertexFormats vertexFormat, Pool pool)
        {
        }

        public GraphicsStream Lock(int offsetToLock, int sizeToLock, LockFlags flags)
        {
            // Returns a stream tied to no buffer, while the real Lock gives access to the buffer's
            // vertex memory.
            return new GraphicsStream();
        }

        public void Unlock() { }
        public void Dispose() { }
    }

    public class CustomVertex
    {
        public struct PositionTextured
        {
            public const VertexFormats Format = VertexFormats.Position | VertexFormats.Texture1;
            public float X, Y, Z, Tu, Tv;

            public PositionTextured(float xvalue, float yvalue, float zvalue, float u, float v)
            {
                X = xvalue;
                Y = yvalue;
                Z = zvalue;
                Tu = u;
                Tv = v;
            }
        }

        public struct PositionColored
        {
            public const VertexFormats Format = VertexFormats.Position | VertexFormats.Diffuse;
            public float X, Y, Z;
            public int Color;

            public PositionColored(float xvalue, float yvalue, float zvalue, int c)
            {
                X = xvalue;
                Y = yvalue;
                Z = zvalue;
                Color = c;
            }
        }
    }

    public struct SurfaceDescription
    {
        public int Width;
        public int Height;
    }

    public class Texture : IDisposable
    {
        internal SurfaceDescription description;

        public SurfaceDescription GetLevelDescription(int level)
        {
            return description;
        }

        public void Dispose() { }
    }

    public class TextureLoader
    {
        /// <summary>
        /// Never opens srcFile, so a missing file does not throw here as it does in the real
        /// loader.
        /// </summary>
        public static Texture FromFile(Device device, string srcFile, int width, int height, int mipLevels, int usage, Format format, Pool pool, Filter filter, Filter mipFilter, int colorKey)
        {
            Texture texture = new Texture();
            texture.description.Width = width;
            texture.description.Height = height;
            return texture;
        }
    }

    public class FontDescription
    {
        public int Height;
        public string FaceName;
    }

    public class Sprite
    {
    }

    public class Font : IDisposable
    {
        public Font(Device device, FontDescription description)
        {
        }

        public int DrawText(Sprite sprite, string text, int x, int y, Color color)
        {
            // Always 0; the real DrawText draws the text and returns its height.
            return 0;
        }

        public void Dispose() { }
    }
}
