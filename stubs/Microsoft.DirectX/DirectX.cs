// Stand-in for Managed DirectX (Microsoft.DirectX), a renderer that no registry serves and that
// cannot run on this host: just the types and members Form_DirectX.cs uses. It draws nothing.
using System;

namespace Microsoft.DirectX
{
    public class DirectXException : Exception
    {
    }

    public struct Vector3
    {
        public float X, Y, Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    public struct Matrix
    {
        public static Matrix LookAtLH(Vector3 cameraPosition, Vector3 cameraTarget, Vector3 cameraUpVector)
        {
            return new Matrix();
        }

        public static Matrix OrthoOffCenterLH(float left, float right, float bottom, float top, float zNearPlane, float zFarPlane)
        {
            return new Matrix();
        }

        public void Translate(float x, float y, float z)
        {
        }

        public void Scale(float x, float y, float z)
        {
        }

        public static Matrix operator *(Matrix left, Matrix right)
        {
            return new Matrix();
        }
    }

    /// <summary>
    /// Takes the vertices written into a locked buffer and keeps none of them.
    /// </summary>
    public class GraphicsStream : IDisposable
    {
        public void Write(object value)
        {
        }

        public void Dispose()
        {
        }
    }
}
