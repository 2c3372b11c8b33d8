// Stand-in for the SharpGL OpenGL renderer: the members ObjReader calls, accepting the calls and drawing nothing.
namespace SharpGL
{
    public class OpenGL
    {
        public const uint GL_AMBIENT = 0x1200, GL_DIFFUSE = 0x1201, GL_SPECULAR = 0x1202, GL_SHININESS = 0x1601;
        public const uint GL_COMPILE = 0x1300, GL_DEPTH_TEST = 0x0B71, GL_FRONT = 0x0404, GL_LIGHTING = 0x0B50;
        public const uint GL_LIGHT0 = 0x4000, GL_LIGHT1 = 0x4001, GL_LIGHT2 = 0x4002, GL_LIGHT3 = 0x4003, GL_LIGHT4 = 0x4004;
        public const uint GL_MODELVIEW = 0x1700, GL_PROJECTION = 0x1701, GL_QUADS = 0x0007, GL_TRIANGLES = 0x0004;
        public const uint GL_SMOOTH = 0x1D01, GL_TEXTURE_2D = 0x0DE1;
        private uint lists, textures;
        /// <summary>
        /// Counts names up from 1 and never reuses them, since DeleteLists frees nothing, whereas
        /// OpenGL may reuse freed names.
        /// </summary>
        public uint GenLists(int range) { uint first = lists + 1; lists += (uint)range; return first; }
        internal uint GenTexture() { return ++textures; }
        public void NewList(uint list, uint mode) { }
        public void EndList() { }
        public void DeleteLists(uint list, int range) { }
        public void Begin(uint mode) { }
        public void End() { }
        public void Vertex(float x, float y, float z) { }
        public void Normal(float x, float y, float z) { }
        public void TexCoord(float s, float t) { }
        public void Material(uint face, uint name, float[] values) { }
        public void Material(uint face, uint name, float value) { }
        public void Light(uint light, uint name, float[] values) { }
        public void Enable(uint cap) { }
        public void Disable(uint cap) { }
        public void BindTexture(uint target, uint texture) { }
        public void ShadeModel(uint mode) { }
        public void ClearColor(float r, float g, float b, float a) { }
        public void MatrixMode(uint mode) { }
        public void LoadIdentity() { }
        public void Perspective(double fovy, double aspect, double zNear, double zFar) { }
    }
}

namespace SharpGL.SceneGraph.Assets
{
    public class Texture
    {
        public uint TextureName { get; private set; }
        /// <summary>
        /// Only checks that the file exists and takes the next counter value, whereas SharpGL also
        /// loads the image as an OpenGL texture.
        /// </summary>
        public bool Create(OpenGL gl, string path)
        {
            if (!System.IO.File.Exists(path)) return false;
            TextureName = gl.GenTexture();
            return true;
        }
    }
}
