/*
 * Reads a Wavefront OBJ model line by line into shared lists of vertices, normals, texture
 * coordinates and faces, and compiles them into an OpenGL display list through SharpGL. When the
 * model names a material library, that file is read on the spot into Material values, and each
 * map_Kd image is turned into an OpenGL texture as it is met. InitOpenGL must run first, because
 * it stores the gl context that LoadTexture and LoadModelInScreen use. LoadModel then fills the
 * lists and flags, and LoadModelInScreen reads them back to draw every face. Faces keep the file's
 * one-based indices, and one is subtracted only at draw time.
 */
using SharpGL;
using SharpGL.SceneGraph.Assets;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace RenviBex
{
    public class ObjReader
    {
        /// <summary>
        /// Splits on spaces and both slash forms, so a corner such as "1/2/3" becomes three
        /// separate numbers. With empty entries removed, "1//3" gives just 1 and 3.
        /// </summary>
        private readonly string[] _delimiter = { " ", "//", "/" };
        /// <summary>
        /// Splits on spaces only. It is used to count a face's corners, to read a face's first
        /// corner and to take the map_Kd file name.
        /// </summary>
        private readonly string[] _delimiter1 = { " " };

        /// <summary>
        /// Reader for the OBJ file, opened by LoadModel only when the file exists.
        /// </summary>
        private StreamReader _fileHandler;
        /// <summary>
        /// Reader for the material file named on an mtllib line.
        /// </summary>
        private StreamReader _materialFileHandler;
        private List<Coordinate> _vertex;
        private List<Face> _faces;
        private List<Coordinate> _normals;
        /// <summary>
        /// OpenGL texture names, added by LoadTexture once for each map_Kd line.
        /// </summary>
        private List<uint> _texture;
        private List<Material> _materials;
        private List<TextCoordinate> _textureCoordinates;
        /// <summary>
        /// Set when the material file opens. At the end of the OBJ file it is reset to whether any
        /// material was actually stored, and LoadModelInScreen emits material state only when it is
        /// true.
        /// </summary>
        private bool _isMaterialAvailable;
        /// <summary>
        /// Becomes true after the first vn line. From then on, LoadModelInScreen treats every
        /// face's FaceNumber as a one-based index into _normals.
        /// </summary>
        private bool _isNormalsAvailable;
        /// <summary>
        /// Becomes true after the first vt line. Texture coordinates are emitted only when this is
        /// set.
        /// </summary>
        private bool _isTextureAvailable;
        private List<Coordinate> _vertexNormals;
        /// <summary>
        /// Ends the line loop in LoadModel once ReadLine returns null.
        /// </summary>
        private bool _eofReached;
        /// <summary>
        /// OpenGL context stored by InitOpenGL and used by LoadTexture and LoadModelInScreen.
        /// </summary>
        private OpenGL gl;
        /// <summary>
        /// Directory part of the OBJ path, stored when an mtllib line is read. It is put in front
        /// of each map_Kd file name.
        /// </summary>
        private string _fileLocation;

        /// <summary>
        /// Three floats that serve both as a vertex position and as a normal.
        /// </summary>
        public struct Coordinate
        {
            public Coordinate(float x, float y, float z) : this()
            {
                X = x;
                Y = y;
                Z = z;
            }
            public float X { get; set; }
            public float Y { get; set; }
            public float Z { get; set; }
        }

        /// <summary>
        /// One triangle or quad, with one-based indices just as they appear in the file. FaceNumber
        /// holds the first corner's normal index, or -1 when the face line has no normals.
        /// </summary>
        public struct Face
        {
            /// <summary>
            /// Triangle form: three vertex and three texture indices, with IsQuad false.
            /// </summary>
            public Face(int facenum, int face1, int face2, int face3, int texture1, int texture2, int texture3, int material) : this()
            {
                FaceNumber = facenum;
                Faces = new int[3];
                TextureCoordinates = new int[3];
                Faces[0] = face1;
                Faces[1] = face2;
                Faces[2] = face3;
                TextureCoordinates[0] = texture1;
                TextureCoordinates[1] = texture2;
                TextureCoordinates[2] = texture3;
                MaterialIndex = material;
                IsQuad = false;
            }
            /// <summary>
            /// Quad form: four vertex and four texture indices, with IsQuad true.
            /// </summary>
            public Face(int facenum, int face1, int face2, int face3, int face4, int texture1, int texture2, int texture3, int texture4, int material) : this()
            {
                FaceNumber = facenum;
                Faces = new int[4];
                TextureCoordinates = new int[4];
                Faces[0] = face1;
                Faces[1] = face2;
                Faces[2] = face3;
                Faces[3] = face4;
                TextureCoordinates[0] = texture1;
                TextureCoordinates[1] = texture2;
                TextureCoordinates[2] = texture3;
                TextureCoordinates[3] = texture4;
                MaterialIndex = material;
                IsQuad = true;
            }

            /// <summary>
            /// One-based normal index that LoadModelInScreen applies to the whole face. It is -1
            /// for faces written without normals.
            /// </summary>
            public int FaceNumber { get; set; }
            public bool IsQuad { get; set; }
            public int[] Faces { get; set; }
            /// <summary>
            /// One-based indices into the texture coordinate list. They are 0 for faces that give
            /// no texture indices.
            /// </summary>
            public int[] TextureCoordinates { get; set; }
            /// <summary>
            /// Index into the material list that was current when the face was read.
            /// </summary>
            public int MaterialIndex { get; set; }
        }

        /// <summary>
        /// A material block read from the material file. The colour arrays are stored by reference,
        /// as passed in.
        /// </summary>
        public struct Material
        {
            /// <summary>
            /// The arrays allocated first are replaced by the caller's arrays, so the stored
            /// Diffuse, Ambient and Specular are the very arrays passed in.
            /// </summary>
            public Material(string name, float alpha, float ni, float ns, float[] diffuse, float[] ambient, float[] specular, int illum, int textureId) : this()
            {
                Diffuse = new float[3];
                Ambient = new float[3];
                Specular = new float[3];
                MaterialName = name;
                Alpha = alpha;
                Ni = ni;
                Ns = ns;
                Diffuse = diffuse;
                Ambient = ambient;
                Specular = specular;
                Illum = illum;
                TextureId = textureId;
            }
            public string MaterialName { get; set; }
            public float Alpha { get; set; }
            public float Ns { get; set; }
            public float Ni { get; set; }
            public float[] Diffuse { get; set; }
            public float[] Ambient { get; set; }
            public float[] Specular { get; set; }
            /// <summary>
            /// OpenGL texture name from map_Kd, or -1 when the block had no map_Kd line.
            /// </summary>
            public int TextureId { get; set; }
            public int Illum { get; set; }
        }

        /// <summary>
        /// One texture coordinate pair. V is already flipped by LoadModel.
        /// </summary>
        public struct TextCoordinate
        {
            public TextCoordinate(float u, float v) : this()
            {
                U = u;
                V = v;
            }
            public float U { get; set; }
            public float V { get; set; }
        }

        /// <summary>
        /// Rebuilds every list and then reads the file. Each line is matched by its prefix, and
        /// lines with any other prefix (comments, groups, objects and so on) are ignored. If the
        /// file does not exist, the lists stay empty. A malformed number throws out of this method,
        /// since nothing here catches it.
        /// </summary>
        public void LoadModel(string filename)
        {
            _vertex = new List<Coordinate>();
            _normals = new List<Coordinate>();
            _faces = new List<Face>();
            _texture = new List<uint>();
            _materials = new List<Material>();
            _textureCoordinates = new List<TextCoordinate>();
            _vertexNormals = new List<Coordinate>();

            // Index of the material chosen by the latest usemtl line. It starts at 0, so faces
            // before any usemtl use the first material.
            int materialIndex = 0;

            if (File.Exists(filename))
            {
                _fileHandler = new StreamReader(filename);
                while (!_eofReached)
                {
                    string buffer = string.Empty;
                    if (_fileHandler != null)
                    {
                        // ReadLine returns null at the end of the file, which is handled in the
                        // final else branch.
                        buffer = _fileHandler.ReadLine();
                    }

                    if (buffer != null)
                    {
                        // The trailing space in "^v " keeps vn and vt lines out of this branch.
                        if (Regex.Match(buffer, "^v ").Success)
                        {
                            buffer = buffer.Replace("v ", string.Empty);
                            // Values are parsed with the invariant culture, so a dot is the
                            // decimal separator. Only the first three values are kept, and
                            // fewer than three throws.
                            float[] vertex = Array.ConvertAll(buffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), s => float.Parse(s, CultureInfo.InvariantCulture));
                            _vertex.Add(new Coordinate(vertex[0], vertex[1], vertex[2]));
                        }
                        else if (Regex.Match(buffer, "^vn ").Success)
                        {
                            // Same parsing as for vertices: the first three values become a
                            // normal.
                            buffer = buffer.Replace("vn ", string.Empty);
                            float[] normals = Array.ConvertAll(buffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), s => float.Parse(s, CultureInfo.InvariantCulture));
                            _normals.Add(new Coordinate(normals[0], normals[1], normals[2]));
                            _isNormalsAvailable = true;
                        }
                        else if (Regex.Match(buffer, "^f ").Success)
                        {
                            // Faces with exactly four space-separated corners become quads. Any
                            // other count is read as a triangle from the first three corners, and
                            // fewer than three corners throws.
                            buffer = buffer.Replace("f ", string.Empty);
                            if (buffer.Split(_delimiter1, StringSplitOptions.RemoveEmptyEntries).Length == 4)
                            {
                                // Quad in "v//vn" form: each corner gives two numbers, so "f 1//2
                                // 3//4 5//6 7//8" gives [1,2,3,4,5,6,7,8]. Vertices 1,3,5,7 come
                                // from slots 0,2,4,6, and the first normal 2 from slot 1 becomes
                                // FaceNumber. Texture indices are set to 0.
                                if (buffer.Contains("//"))
                                {
                                    int[] indexbuffer = Array.ConvertAll(buffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), int.Parse);
                                    _faces.Add(new Face(indexbuffer[1], indexbuffer[0], indexbuffer[2], indexbuffer[4], indexbuffer[6], 0, 0, 0, 0, materialIndex));
                                }
                                else if (buffer.Contains("/"))
                                {
                                    int[] indexbuffer = Array.ConvertAll(buffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), int.Parse);
                                    // Quad in "v/vt/vn" form: tokens come in triples, so "f 1/2/3
                                    // 4/5/6 7/8/9 10/11/12" gives vertices 1,4,7,10 from slots
                                    // 0,3,6,9 and texture indices 2,5,8,11 from slots 1,4,7,10.
                                    // The first normal (3, slot 2) becomes FaceNumber.
                                    // In "v/vt" form the stride is 2 and FaceNumber is -1.
                                    int stride = buffer.Split(_delimiter1, StringSplitOptions.RemoveEmptyEntries)[0].Split('/').Length;
                                    _faces.Add(new Face(stride >= 3 ? indexbuffer[2] : -1, indexbuffer[0], indexbuffer[stride], indexbuffer[2 * stride], indexbuffer[3 * stride], indexbuffer[1], indexbuffer[stride + 1], indexbuffer[2 * stride + 1], indexbuffer[3 * stride + 1], materialIndex));
                                }
                                else
                                {
                                    // Quad with bare vertex indices: "f 1 2 3 4" gives vertices
                                    // 1,2,3,4 and FaceNumber -1.
                                    int[] indexbuffer = Array.ConvertAll(buffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), int.Parse);
                                    _faces.Add(new Face(-1, indexbuffer[0], indexbuffer[1], indexbuffer[2], indexbuffer[3], 0, 0, 0, 0, materialIndex));
                                }
                            }
                            else
                            {
                                // Same three forms as the quad branch above, with one corner
                                // fewer.
                                if (buffer.Contains("//"))
                                {
                                    int[] indexbuffer = Array.ConvertAll(buffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), int.Parse);
                                    // Triangle in "v//vn" form: "f 1//4 2//5 3//6" gives
                                    // [1,4,2,5,3,6], so the vertices are 1,2,3 from slots 0,2,4
                                    // and FaceNumber is 4 from slot 1.
                                    _faces.Add(new Face(indexbuffer[1], indexbuffer[0], indexbuffer[2], indexbuffer[4], 0, 0, 0, materialIndex));
                                }
                                else if (buffer.Contains("/"))
                                {
                                    int[] indexbuffer = Array.ConvertAll(buffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), int.Parse);
                                    // Triangle in "v/vt/vn" form: slots 0,3,6 are vertices, slots
                                    // 1,4,7 are texture indices and slot 2 is the first normal.
                                    // In "v/vt" form the stride is 2 and FaceNumber is -1.
                                    int stride = buffer.Split(_delimiter1, StringSplitOptions.RemoveEmptyEntries)[0].Split('/').Length;
                                    _faces.Add(new Face(stride >= 3 ? indexbuffer[2] : -1, indexbuffer[0], indexbuffer[stride], indexbuffer[2 * stride], indexbuffer[1], indexbuffer[stride + 1], indexbuffer[2 * stride + 1], materialIndex));
                                }
                                else
                                {
                                    int[] indexbuffer = Array.ConvertAll(buffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), int.Parse);
                                    // Bare triangle "f 1 2 3", with no normal and no texture
                                    // indices.
                                    _faces.Add(new Face(-1, indexbuffer[0], indexbuffer[1], indexbuffer[2], 0, 0, 0, materialIndex));
                                }
                            }
                        }
                        else if (Regex.Match(buffer, "^usemtl ").Success)
                        {
                            // The material name is the token after usemtl, matched exactly against
                            // names already read. If no name matches, materialIndex keeps its
                            // earlier value, so this only works for materials loaded by an mtllib
                            // line further up the file.
                            string[] bufferString = buffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries);
                            string strMatName = bufferString[1];

                            for (int i = 0; i < _materials.Count; i++)
                            {
                                if (string.Equals(_materials[i].MaterialName, strMatName))
                                {
                                    materialIndex = i;
                                    break;
                                }
                            }
                        }
                        else if (Regex.Match(buffer, "^mtllib ").Success)
                        {

                            // Removing the file name from the path leaves its directory. For
                            // example, "models/cube.obj" becomes "models/".
                            string file = Path.GetFileName(filename);
                            string parentPath = filename.Replace(file, string.Empty);
                            string[] bufferString = buffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries);
                            _fileLocation = parentPath;
                            // The material file name is the token after mtllib, split on spaces
                            // and slashes, and is looked for in the OBJ file's directory. If it is
                            // missing, no materials are read.
                            parentPath = parentPath + bufferString[1];

                            bool isMaterialEofReached = false;
                            if (File.Exists(parentPath))
                            {
                                _materialFileHandler = new StreamReader(parentPath);
                                _isMaterialAvailable = true;
                                // True once any recognised property line has been seen since the
                                // last newmtl. A block with no such lines is not stored.
                                bool isMaterialAvailable = false;

                                // These values build up across blocks and are not reset at newmtl.
                                // A block that leaves out Ka, for instance, reuses the previous
                                // block's ambient array.
                                float[] ambient = new float[3];
                                float[] diffuse = new float[3];
                                float[] specular = new float[3];
                                float alpha = 0.0f;
                                float ns = 0.0f;
                                float ni = 0.0f;
                                int illum = 0;
                                // Texture name from the latest map_Kd line. It is used only while
                                // bmpTexture shows that the current block had one.
                                uint textureId = 0;
                                string bmpTexture = null;

                                string strMatName = null;

                                while (!isMaterialEofReached)
                                {
                                    string materialBuffer = string.Empty;
                                    if (_materialFileHandler != null)
                                    {
                                        materialBuffer = _materialFileHandler.ReadLine();
                                        if (materialBuffer != null)
                                        {
                                            // A newmtl line first stores the block before it,
                                            // using the name saved when that block began, and then
                                            // starts a new block.
                                            if (Regex.Match(materialBuffer, "^newmtl ").Success)
                                            {
                                                if (isMaterialAvailable)
                                                {
                                                    if (bmpTexture != null)
                                                    {
                                                        _materials.Add(new Material(strMatName, alpha, ni, ns, diffuse, ambient, specular, illum, (int)textureId));
                                                        // Clearing bmpTexture makes the next block get -1
                                                        // unless it has its own map_Kd line.
                                                        bmpTexture = null;
                                                    }
                                                    else
                                                    {
                                                        _materials.Add(new Material(strMatName, alpha, ni, ns, diffuse, ambient, specular, illum, -1));
                                                    }
                                                }
                                                isMaterialAvailable = false;
                                                // The name is the second token of the newmtl line.
                                                strMatName = materialBuffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries)[1];
                                            }
                                            else if (Regex.Match(materialBuffer, "^Ns ").Success)
                                            {
                                                materialBuffer = materialBuffer.Replace("Ns ", string.Empty);
                                                // Only the first number after Ns is kept. It is
                                                // later used as the shininess.
                                                ns = Array.ConvertAll(materialBuffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), s => float.Parse(s, CultureInfo.InvariantCulture))[0];
                                                isMaterialAvailable = true;
                                            }
                                            else if (Regex.Match(materialBuffer, "^Ka ").Success)
                                            {
                                                materialBuffer = materialBuffer.Replace("Ka ", string.Empty);
                                                // All numbers after Ka are kept. LoadModelInScreen
                                                // reads slots 0 to 2, so fewer than three values
                                                // throws there.
                                                ambient = Array.ConvertAll(materialBuffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), s => float.Parse(s, CultureInfo.InvariantCulture));
                                                isMaterialAvailable = true;
                                            }
                                            else if (Regex.Match(materialBuffer, "^Kd ").Success)
                                            {
                                                materialBuffer = materialBuffer.Replace("Kd ", string.Empty);
                                                diffuse = Array.ConvertAll(materialBuffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), s => float.Parse(s, CultureInfo.InvariantCulture));
                                                isMaterialAvailable = true;
                                            }
                                            else if (Regex.Match(materialBuffer, "^Ks ").Success)
                                            {
                                                materialBuffer = materialBuffer.Replace("Ks ", string.Empty);
                                                specular = Array.ConvertAll(materialBuffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), s => float.Parse(s, CultureInfo.InvariantCulture));
                                                isMaterialAvailable = true;
                                            }
                                            else if (Regex.Match(materialBuffer, "^Ni ").Success)
                                            {
                                                materialBuffer = materialBuffer.Replace("Ni ", string.Empty);
                                                ni = Array.ConvertAll(materialBuffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), s => float.Parse(s, CultureInfo.InvariantCulture))[0];
                                                isMaterialAvailable = true;
                                            }
                                            else if (Regex.Match(materialBuffer, "^illum ").Success)
                                            {
                                                materialBuffer = materialBuffer.Replace("illum ", string.Empty);
                                                // The illumination model is the first integer after
                                                // illum.
                                                illum = Array.ConvertAll(materialBuffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), int.Parse)[0];
                                                isMaterialAvailable = true;
                                            }
                                            else if (Regex.Match(materialBuffer, "^map_Kd ").Success)
                                            {
                                                // The first space-separated token after map_Kd is
                                                // taken as the image file, and it is loaded at once.
                                                // This needs gl to have been set by InitOpenGL.
                                                materialBuffer = materialBuffer.Replace("map_Kd ", string.Empty);
                                                string[] loc = materialBuffer.Split(_delimiter1, StringSplitOptions.RemoveEmptyEntries);
                                                bmpTexture = loc[0];
                                                textureId = LoadTexture(_fileLocation + loc[0]);
                                                isMaterialAvailable = true;
                                            }
                                        }
                                        else
                                        {
                                            // At the end of the material file, the last block is
                                            // stored by the same rule used at newmtl.
                                            if (isMaterialAvailable)
                                            {
                                                if (bmpTexture != null)
                                                {
                                                    _materials.Add(new Material(strMatName, alpha, ni, ns, diffuse, ambient, specular, illum, (int)textureId));
                                                    bmpTexture = null;
                                                }
                                                else
                                                {
                                                    _materials.Add(new Material(strMatName, alpha, ni, ns, diffuse, ambient, specular, illum, -1));
                                                }
                                            }
                                            // This ends the material loop, and reading continues
                                            // with the next OBJ line.
                                            isMaterialEofReached = true;
                                        }
                                    }
                                }
                            }
                        }
                        else if (Regex.Match(buffer, "^vt ").Success)
                        {
                            buffer = buffer.Replace("vt ", string.Empty);
                            float[] textureCoordinate = Array.ConvertAll(buffer.Split(_delimiter, StringSplitOptions.RemoveEmptyEntries), s => float.Parse(s, CultureInfo.InvariantCulture));
                            // Only u and v are kept, and v is flipped to 1 - v, so 0.25 is stored
                            // as 0.75.
                            _textureCoordinates.Add(new TextCoordinate(textureCoordinate[0], 1 - textureCoordinate[1]));
                            _isTextureAvailable = true;
                        }
                    }
                    else
                    {
                        // At the end of the OBJ file, material use is enabled only if at least one
                        // material was stored.
                        if (_materials.Count == 0)
                            _isMaterialAvailable = false;
                        else
                            _isMaterialAvailable = true;

                        _eofReached = true;

                    }
                }
            }
        }

        /// <summary>
        /// Compiles every face into one display list and returns its id. This needs InitOpenGL (for
        /// gl) and LoadModel to have run first. If anything throws while compiling, a message box
        /// is shown, the list is deleted and 0 is returned.
        /// </summary>
        public uint LoadModelInScreen()
        {
            // Reserves one display list name. The list is filled below or deleted on failure.
            uint objectIndex = gl.GenLists(1);

            try
            {
                gl.NewList(objectIndex, OpenGL.GL_COMPILE);
                // Index of the material whose state was last recorded. Starting at -1 makes the
                // first face always record its material. After that, a run of faces with the same
                // material records the state only once.
                int materialChanged = -1;
                for (int i = 0; i < _faces.Count; i++)
                {
                    if (materialChanged != _faces[i].MaterialIndex && _isMaterialAvailable)
                    {
                        // Each stored RGB array is widened to RGBA with alpha 1.0 for glMaterial.
                        float[] diffuse = { _materials[_faces[i].MaterialIndex].Diffuse[0], _materials[_faces[i].MaterialIndex].Diffuse[1], _materials[_faces[i].MaterialIndex].Diffuse[2], 1.0f };
                        float[] ambient = { _materials[_faces[i].MaterialIndex].Ambient[0], _materials[_faces[i].MaterialIndex].Ambient[1], _materials[_faces[i].MaterialIndex].Ambient[2], 1.0f };
                        float[] specular = { _materials[_faces[i].MaterialIndex].Specular[0], _materials[_faces[i].MaterialIndex].Specular[1], _materials[_faces[i].MaterialIndex].Specular[2], 1.0f };
                        gl.Material(OpenGL.GL_FRONT, OpenGL.GL_DIFFUSE, diffuse);
                        gl.Material(OpenGL.GL_FRONT, OpenGL.GL_AMBIENT, ambient);
                        gl.Material(OpenGL.GL_FRONT, OpenGL.GL_SPECULAR, specular);
                        gl.Material(OpenGL.GL_FRONT, OpenGL.GL_SHININESS, _materials[_faces[i].MaterialIndex].Ns);
                        materialChanged = _faces[i].MaterialIndex;

                        // Texturing is switched on or off, and the texture bound, only when the
                        // material changes. The state therefore lasts for the faces that follow in
                        // the list.
                        if (_materials[_faces[i].MaterialIndex].TextureId == -1)
                        {
                            gl.Disable(OpenGL.GL_TEXTURE_2D);
                        }
                        else
                        {
                            gl.Enable(OpenGL.GL_TEXTURE_2D);
                            gl.BindTexture(OpenGL.GL_TEXTURE_2D, (uint)_materials[_faces[i].MaterialIndex].TextureId);
                        }
                    }

                    if (_faces[i].IsQuad)
                    {
                        gl.Begin(OpenGL.GL_QUADS);
                        // One normal is given per face, taken from FaceNumber minus one. All
                        // corners of the face share the first corner's normal.
                        if (_isNormalsAvailable)
                        {
                            gl.Normal(_normals[_faces[i].FaceNumber - 1].X, _normals[_faces[i].FaceNumber - 1].Y, _normals[_faces[i].FaceNumber - 1].Z);
                        }
                        // A texture coordinate is emitted only when materials exist, the file had
                        // vt lines and the face's material has a texture. If _materials is null,
                        // the comparison is false.
                        if ((_materials?.Count > 0) && _isTextureAvailable)
                        {
                            if (_materials[_faces[i].MaterialIndex].TextureId != -1)
                                gl.TexCoord(_textureCoordinates[_faces[i].TextureCoordinates[0] - 1].U, _textureCoordinates[_faces[i].TextureCoordinates[0] - 1].V);
                        }
                        // Indices are one-based, so one is subtracted. An index that is out of
                        // range throws, and the catch below handles it.
                        gl.Vertex(_vertex[_faces[i].Faces[0] - 1].X, _vertex[_faces[i].Faces[0] - 1].Y, _vertex[_faces[i].Faces[0] - 1].Z);
                        if ((_materials?.Count > 0) && _isTextureAvailable)
                        {
                            if (_materials[_faces[i].MaterialIndex].TextureId != -1)
                                gl.TexCoord(_textureCoordinates[_faces[i].TextureCoordinates[1] - 1].U, _textureCoordinates[_faces[i].TextureCoordinates[1] - 1].V);
                        }
                        gl.Vertex(_vertex[_faces[i].Faces[1] - 1].X, _vertex[_faces[i].Faces[1] - 1].Y, _vertex[_faces[i].Faces[1] - 1].Z);
                        if ((_materials?.Count > 0) && _isTextureAvailable)
                        {
                            if (_materials[_faces[i].MaterialIndex].TextureId != -1)
                                gl.TexCoord(_textureCoordinates[_faces[i].TextureCoordinates[2] - 1].U, _textureCoordinates[_faces[i].TextureCoordinates[2] - 1].V);
                        }
                        gl.Vertex(_vertex[_faces[i].Faces[2] - 1].X, _vertex[_faces[i].Faces[2] - 1].Y, _vertex[_faces[i].Faces[2] - 1].Z);
                        if ((_materials?.Count > 0) && _isTextureAvailable)
                        {
                            if (_materials[_faces[i].MaterialIndex].TextureId != -1)
                                gl.TexCoord(_textureCoordinates[_faces[i].TextureCoordinates[3] - 1].U, _textureCoordinates[_faces[i].TextureCoordinates[3] - 1].V);
                        }
                        gl.Vertex(_vertex[_faces[i].Faces[3] - 1].X, _vertex[_faces[i].Faces[3] - 1].Y, _vertex[_faces[i].Faces[3] - 1].Z);
                    }
                    else
                    {
                        // Same steps as the quad branch, for three corners.
                        gl.Begin(OpenGL.GL_TRIANGLES);
                        if (_isNormalsAvailable)
                        {
                            gl.Normal(_normals[_faces[i].FaceNumber - 1].X, _normals[_faces[i].FaceNumber - 1].Y, _normals[_faces[i].FaceNumber - 1].Z);
                        }
                        if ((_materials?.Count > 0) && _isTextureAvailable)
                        {
                            if (_materials[_faces[i].MaterialIndex].TextureId != -1)
                                gl.TexCoord(_textureCoordinates[_faces[i].TextureCoordinates[0] - 1].U, _textureCoordinates[_faces[i].TextureCoordinates[0] - 1].V);
                        }
                        gl.Vertex(_vertex[_faces[i].Faces[0] - 1].X, _vertex[_faces[i].Faces[0] - 1].Y, _vertex[_faces[i].Faces[0] - 1].Z);
                        if ((_materials?.Count > 0) && _isTextureAvailable)
                        {
                            if (_materials[_faces[i].MaterialIndex].TextureId != -1)
                                gl.TexCoord(_textureCoordinates[_faces[i].TextureCoordinates[1] - 1].U, _textureCoordinates[_faces[i].TextureCoordinates[1] - 1].V);
                        }
                        gl.Vertex(_vertex[_faces[i].Faces[1] - 1].X, _vertex[_faces[i].Faces[1] - 1].Y, _vertex[_faces[i].Faces[1] - 1].Z);
                        if ((_materials?.Count > 0) && _isTextureAvailable)
                        {
                            if (_materials[_faces[i].MaterialIndex].TextureId != -1)
                                gl.TexCoord(_textureCoordinates[_faces[i].TextureCoordinates[2] - 1].U, _textureCoordinates[_faces[i].TextureCoordinates[2] - 1].V);
                        }
                        gl.Vertex(_vertex[_faces[i].Faces[2] - 1].X, _vertex[_faces[i].Faces[2] - 1].Y, _vertex[_faces[i].Faces[2] - 1].Z);
                    }
                    // Each face gets its own Begin and End pair.
                    gl.End();
                }
                gl.EndList();
            }
            catch (Exception) {
                // The list is closed before it is deleted, and 0 is returned to show that no list
                // exists.
                gl.EndList();
                gl.DeleteLists(objectIndex, 1);
                objectIndex = 0;
                
                System.Windows.Forms.MessageBox.Show("3D files unavailable ", "Development Desktop",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            
            return objectIndex;
        }

        /// <summary>
        /// Stores the context and sets fixed state: smooth shading, a white clear colour, and a 45
        /// degree perspective with aspect 1, near 1 and far 500. The matrix mode is left at
        /// modelview, with depth test and lighting on. Lights 0 to 4 are enabled, but only light 0
        /// gets a diffuse colour (0.8 grey).
        /// </summary>
        public void InitOpenGL(OpenGL _gl)
        {
            gl = _gl;
            gl.ShadeModel(OpenGL.GL_SMOOTH);
            gl.ClearColor(1.0f, 1.0f, 1.0f, 1.0f);
            gl.MatrixMode(OpenGL.GL_PROJECTION);
            gl.LoadIdentity();
            gl.Perspective(45.0, 1.0, 1.0, 500.0);
            gl.MatrixMode(OpenGL.GL_MODELVIEW);
            gl.Enable(OpenGL.GL_DEPTH_TEST);
            gl.Enable(OpenGL.GL_LIGHTING);
            gl.Enable(OpenGL.GL_LIGHT0);
            gl.Enable(OpenGL.GL_LIGHT1);
            gl.Enable(OpenGL.GL_LIGHT2);
            gl.Enable(OpenGL.GL_LIGHT3);
            gl.Enable(OpenGL.GL_LIGHT4);

            float[] diffuse = { 0.8f, 0.8f, 0.8f, 1.0f };
            gl.Light(OpenGL.GL_LIGHT0, OpenGL.GL_DIFFUSE, diffuse);
        }

        /// <summary>
        /// One-slot buffer that holds the texture name most recently created by LoadTexture.
        /// </summary>
        uint[] textureArray = new uint[1];
        private uint[] textures = new uint[1];
        /// <summary>
        /// Replaced on every LoadTexture call, so it refers only to the latest texture.
        /// </summary>
        private SharpGL.SceneGraph.Assets.Texture texture1;
        /// <summary>
        /// Creates a SharpGL texture from the image file in the stored gl context, records its name
        /// in _texture and returns it. Each call makes a new texture, even for a file that was
        /// loaded before.
        /// </summary>
        private uint LoadTexture(string fileName)
        {
            texture1 = new SharpGL.SceneGraph.Assets.Texture();
            texture1.Create(gl, fileName);
            textureArray[0] = texture1.TextureName;
            _texture.Add(textureArray[0]);
            return textureArray[0];
        }
    }
}
