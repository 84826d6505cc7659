/*
 * Hosts a Direct3D device inside a WinForms user control and draws a zoomable, pannable 2D view on
 * it: a grid, a background image, textured sprite quads with several blend modes, rectangle and
 * circle outlines, and text. The constructor and every non-empty resize run InitializeApplication,
 * which builds the device, the fixed-size vertex buffers, the font and an orthographic camera;
 * Resize first tears everything down with Dispose. A frame is drawn by calling DrawStart, then any
 * draw methods, then DrawEnd; DrawStart turns PtScrollPos and Zoom into the world transform. Right
 * or middle mouse drags change PtScrollPos, and wheel events passed to OnMouseWheel change Zoom.
 * Textures are cached by file path in di_Texture, and each draw method refills its own shared
 * vertex buffer on every call.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Threading;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Direct3D = Microsoft.DirectX.Direct3D;
using System.Drawing.Drawing2D;

namespace SpriteTool
{
	/// <summary>
	/// Form_DirectX에 대한 요약 설명입니다.
	/// </summary>
	public class Form_DirectX : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Mouse positions for a drag, in client pixels. Panning uses Pt_StartPos and Pt_NowPos,
        /// and Pt_BackupPos holds the scroll offset taken at mouse-down rather than a mouse
        /// position.
        /// </summary>
        public struct DRAG
        {
            public Point Pt_StartPos;//드래그 누르는 순간
            public Point Pt_NowPos;//드래그 누르고 있는 중
            public Point Pt_BackupPos;//드래그 멈춘 순간
        }
        public DRAG st_Drag = new DRAG();

        /// <summary>
        /// Offset in world units between the world origin and the centre of the control, with y
        /// pointing up. ViewCenterX/Y multiply it by Zoom to get pixels.
        /// </summary>
        public Point PtScrollPos
        {
            get
            {
                return m_PtScrollPos;
            }
            set
            {
                m_PtScrollPos = value;
            }
        }

        /// <summary>
        /// Screen pixels per world unit. It is a divisor in the panning, the coordinate conversions
        /// and the grid, so it must not be 0. The constructor sets it to 1 and OnMouseWheel keeps
        /// it within 0.1 to 10.
        /// </summary>
        public float Zoom
        {
            get
            {
                return m_Zoom;
            }
            set
            {
                m_Zoom = value;
            }
        }

        public Size CanvasWH
        {
            get
            {
                return m_CanvasWH;
            }
            set
            {
                m_CanvasWH = value;
            }
        }

        /// <summary>
        /// One cached texture, holding both the bitmap's own size and the size of the texture the
        /// device actually created. Texture coordinates are computed from Pt_texWH.
        /// </summary>
        public struct TEX_info
        {
            public Direct3D.Texture m_texture;
            public Point Pt_WH;//그래픽 카드 고려 안 한 원본 이미지 크기
            public Point Pt_texWH;//그래픽 카드 고려한 D3D로 사용되는 이미지 텍스쳐의 사이즈
        }
        /// <summary>
        /// Texture cache filled by TextureAdd. The key is the exact path string, so two different
        /// spellings of one file load two textures. Dispose disposes and clears every entry.
        /// </summary>
        public Dictionary<string, TEX_info> di_Texture = new Dictionary<string, TEX_info>();
        /// <summary>
        /// Path of the texture that the line-drawing methods bind through a zero-area DrawImage
        /// call before they draw. The constructor sets it only when Direct3D starts.
        /// </summary>
        public string m_strOneDot = "";

        #region 변수정의
        /// <summary>
        /// Each draw method writes into its own buffer, created once per device in CreateDevice.
        /// Their capacities (4, 4, 8 and 64 vertices) must match the arrays those methods write.
        /// </summary>
        Direct3D.VertexBuffer _vertexBuffer_DrawBG = null;
        Direct3D.VertexBuffer _vertexBuffer_DrawImage = null;
        Direct3D.VertexBuffer _vertexBuffer_DrawRect = null;
        Direct3D.VertexBuffer _vertexBuffer_DrawCircle = null;
        Direct3D.Texture _texture = null;
        /// <summary>
        /// Grid line buffer. DrawGrid creates it again whenever the number of visible lines
        /// changes.
        /// </summary>
        Direct3D.VertexBuffer _xyzLineVertexBuffer = null;
        /// <summary>
        /// Stream returned by locking the grid buffer. It is valid only between Lock and Unlock
        /// inside DrawGrid.
        /// </summary>
        GraphicsStream data;
        /// <summary>
        /// Number of lines the current grid buffer was sized for. Zero forces DrawGrid to allocate
        /// a new buffer.
        /// </summary>
        int m_gridCount = 0;
        Direct3D.Device _device = null;
        Direct3D.Font _font = null;
        /// <summary>
        /// Last filter choice, kept so the resize handler can apply it again to a newly created
        /// device.
        /// </summary>
        bool m_isLinear = false;

        private Point m_PtScrollPos;

        private float m_Zoom;

        private System.Drawing.Size m_CanvasWH;
        #endregion
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent runs first so the Paint and Resize handlers are wired and the
		/// control has a handle before the device is created on it.
		/// </summary>
		public Form_DirectX()
		{
			//
			// Windows 폼 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

            // When Direct3D cannot start, the user is shown a message and Zoom and m_strOneDot
            // stay unset. Every draw method then has no device to use.
            if (!InitializeApplication(this))
            {
                System.Windows.Forms.MessageBox.Show("Could not initialize Direct3D.  This tutorial will exit.");
            }
            else
            {
                this.Show();
                // Zoom starts at 1, so one world unit equals one pixel.
                this.Zoom = 1.0f;

                m_strOneDot = Application.StartupPath + "/Res/oneDot.bmp";
            }
		}

        #region 기본함수
        /// <summary>
        /// Builds the device and the four fixed vertex buffers. Any DirectXException is passed on
        /// to InitializeApplication, which reports it and returns false.
        /// </summary>
        private void CreateDevice(Form_DirectX topLevelForm)
        {
            // Windowed presentation with a discarded back buffer and a 16-bit depth buffer. The
            // depth buffer is why DrawStart also clears the Z buffer.
            Direct3D.PresentParameters presentationParameters = new Direct3D.PresentParameters();
            presentationParameters.Windowed = true;
            presentationParameters.SwapEffect = Direct3D.SwapEffect.Discard;
            presentationParameters.EnableAutoDepthStencil = true;
            presentationParameters.AutoDepthStencilFormat = Direct3D.DepthFormat.D16;

            try
            {
                CreateDevice(topLevelForm, presentationParameters);

                // Managed pool buffers are sized to fit exactly what their draw methods write: one
                // 4-vertex textured strip each for background and image, 4 line segments (8
                // vertices) for rectangles, and 32 segments (64 vertices) for circles.
                _vertexBuffer_DrawBG = new Microsoft.DirectX.Direct3D.VertexBuffer(typeof(Microsoft.DirectX.Direct3D.CustomVertex.PositionTextured), 4, _device, 0, Microsoft.DirectX.Direct3D.CustomVertex.PositionTextured.Format, Microsoft.DirectX.Direct3D.Pool.Managed);                              
                _vertexBuffer_DrawImage = new Microsoft.DirectX.Direct3D.VertexBuffer(typeof(Microsoft.DirectX.Direct3D.CustomVertex.PositionTextured), 4, _device, 0, Microsoft.DirectX.Direct3D.CustomVertex.PositionTextured.Format, Microsoft.DirectX.Direct3D.Pool.Managed);                                
                _vertexBuffer_DrawRect = new Microsoft.DirectX.Direct3D.VertexBuffer(typeof(Microsoft.DirectX.Direct3D.CustomVertex.PositionColored), 4 * 2, _device, 0, Microsoft.DirectX.Direct3D.CustomVertex.PositionColored.Format, Microsoft.DirectX.Direct3D.Pool.Managed);
                _vertexBuffer_DrawCircle = new Microsoft.DirectX.Direct3D.VertexBuffer(typeof(Microsoft.DirectX.Direct3D.CustomVertex.PositionColored), 32 * 2, _device, 0, Microsoft.DirectX.Direct3D.CustomVertex.PositionColored.Format, Microsoft.DirectX.Direct3D.Pool.Managed);
            }
            catch (Microsoft.DirectX.DirectXException dx_excep)
            {
                System.Console.WriteLine("CreateDevice 오류", dx_excep.ToString());
                throw dx_excep;
            }
        }

        /// <summary>
        /// Tries three devices in turn and keeps the first one that works: hardware with hardware
        /// vertex processing, then hardware with software vertex processing, then the reference
        /// rasterizer. The exception from the last attempt goes to the caller.
        /// </summary>
        private void CreateDevice(Form_DirectX topLevelForm, Direct3D.PresentParameters presentationParameters)
        {
            //HAL하드웨어장치(HAL, 하드웨어 가속, 버텍스 프로세싱(하드웨어), 부동 소수점 처리(하드웨어))
            try
            {
                _device = null;

                // The device is bound to this control's window handle, so rendering goes onto the
                // control itself.
                _device = new Direct3D.Device(0, Direct3D.DeviceType.Hardware, topLevelForm.Handle, 
                    Direct3D.CreateFlags.HardwareVertexProcessing, presentationParameters);
            }
            catch (Microsoft.DirectX.DirectXException)
            {
                //HAL장치(HAL, 하드웨어 가속, 버텍스 프로세싱(하드웨어), 부동 소수점 처리(소프트웨어))
                try
                {
                    // Reached only when the first creation throws. The same adapter is used, with
                    // vertex work moved to the CPU.
                    _device = new Direct3D.Device(0, Direct3D.DeviceType.Hardware, topLevelForm.Handle,
                       Direct3D.CreateFlags.SoftwareVertexProcessing, presentationParameters);
                }
                catch (Microsoft.DirectX.DirectXException)
                {
                    //지정장치(HAL, 하드웨어 가속, 버텍스 프로세싱(소프트웨어), 부동 소수점 처리(소프트웨어))
                    try
                    {
                        // The reference device runs entirely in software. It is the last fallback,
                        // and its failure is rethrown.
                        _device = new Direct3D.Device(0, Direct3D.DeviceType.Reference, topLevelForm.Handle,
                           Direct3D.CreateFlags.SoftwareVertexProcessing, presentationParameters);
                    }
                    catch (Microsoft.DirectX.DirectXException ex)
                    {                                
                        throw ex;
                    }
                }
            }

            // Culling is off because DrawImage takes four arbitrary corners. A mirrored sprite
            // reverses the triangle winding and would vanish if back faces were culled.
            _device.RenderState.CullMode = Direct3D.Cull.None;
        }

        /// <summary>
        /// Creates the Direct3D font used by DrawString, 11 units high. It needs a device, so it
        /// runs after CreateDevice.
        /// </summary>
        private void CreateFont()
        {
            try
            {
                Direct3D.FontDescription FontDesc = new Direct3D.FontDescription();
                FontDesc.Height = 11; //--> 폰트사이즈
                FontDesc.FaceName = "ＭＳ고딕"; //--> 폰트명
                _font = new Direct3D.Font(_device, FontDesc);
            }
            catch (Microsoft.DirectX.DirectXException dx_excep)
            {
                System.Console.WriteLine("CreateFont 오류", dx_excep.ToString());
                throw dx_excep;
            }
        }

        /// <summary>
        /// Sets a fixed camera. The camera sits at z = -10 looking at the origin with y up.
        /// </summary>
        private void SettingCamera()
        {
            _device.Transform.View = Microsoft.DirectX.Matrix.LookAtLH(
                new Microsoft.DirectX.Vector3(0.0f, 0.0f, -10.0f),   // 카메라의 위치
                new Microsoft.DirectX.Vector3(0.0f, 0.0f, 0.0f),     // 카메라의 방향
                new Microsoft.DirectX.Vector3(0.0f, 1.0f, 0.0f));    // 카메라가 보는 방향
            // The orthographic projection maps x from 0 to Width and y from 0 to Height, so before
            // the world transform one unit is one pixel with the origin at the bottom-left and y
            // growing upward. It uses the current Size, so it must be rebuilt after a resize.
            _device.Transform.Projection = Microsoft.DirectX.Matrix.OrthoOffCenterLH(0.0f, this.Size.Width, 0.0f, this.Size.Height, -1.0f, 20.0f);
        }

        /// <summary>
        /// Returns false, after showing the error, when the device or the font cannot be created.
        /// The camera and lighting are set only when both succeed.
        /// </summary>
        public bool InitializeApplication(Form_DirectX topLevelForm)
        {
            try
            {
                CreateDevice(topLevelForm);
                CreateFont();
            }
            catch (Microsoft.DirectX.DirectXException dx_excep)
            {
                System.Windows.Forms.MessageBox.Show(dx_excep.ToString(), "에러", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            // Runs only after a device exists. Lighting is then turned off so that the vertex
            // colours and texture colours are drawn as they are, without normals.
            SettingCamera();

            //우리는 조명이 필요하지 않으므로 끈다.
            _device.RenderState.Lighting = false;

            return true;
        }
        
        /// <summary>
        /// Frees this device and its resources so they can be rebuilt. The texture cache is
        /// emptied, so the next TextureAdd loads each file again on the new device, and the grid
        /// buffer is made again by the next DrawGrid.
        /// </summary>
        public void Dispose()
        {
            // Cached textures belong to the device being destroyed, so they are freed and the
            // cache is emptied. Later calls reload them lazily through TextureAdd.
            foreach (TEX_info info in di_Texture.Values)
            {
                info.m_texture.Dispose();
            }
            di_Texture.Clear();
            if( _texture !=null )
            {
                _texture.Dispose();
            }
            if (_vertexBuffer_DrawBG != null)
            {
                _vertexBuffer_DrawBG.Dispose();
            }
            if (_vertexBuffer_DrawImage != null)
            {
                _vertexBuffer_DrawImage.Dispose();
            }
            if (_vertexBuffer_DrawRect != null)
            {
                _vertexBuffer_DrawRect.Dispose();
            }
            if (_vertexBuffer_DrawCircle != null)
            {
                _vertexBuffer_DrawCircle.Dispose();
            }
            if (_xyzLineVertexBuffer != null)
            {
                _xyzLineVertexBuffer.Dispose();
            }
            // Resetting the count makes the next DrawGrid allocate a grid buffer on the new
            // device, even when the line count has not changed.
            m_gridCount = 0;
            if (_font != null)
            {
                _font.Dispose();
            }
            if (_device != null)
            {
                _device.Dispose();
            }
        }
        #endregion

        #region 폼이벤트
        /// <summary>
        /// Painting draws no frame itself. Frames reach the screen only through DrawStart and
        /// DrawEnd. This handler only pumps pending window messages.
        /// </summary>
        private void Form_DirectX_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            //현재 프로그램에 메시지가 있는지 확인
            System.Windows.Forms.Application.DoEvents();
        }

		/// <summary>
		/// The back buffer and the projection both depend on the control's size, so a resize
		/// rebuilds the whole Direct3D setup.
		/// </summary>
		private void Form_DirectX_Resize(object sender, System.EventArgs e)
		{
   			// A zero width or height (for example while minimized) skips the rebuild, because a
   			// device cannot present to an empty area.
   			if (this.Size.Width > 0 && this.Size.Height > 0)
			{
				// Releases all textures and buffers before new ones are created on the new device.
				Dispose();
				InitializeApplication(this);
                
			}
            // Sampler states belong to the device, so the last filter choice is applied again
            // after the rebuild.
            IsFilterLinear(m_isLinear);
		}

        /// <summary>
        /// Each call changes Zoom by 0.1 in the direction of the wheel, whatever the size of Delta.
        /// The result is clamped to 0.1 through 10, so two notches up from 1 give 1.2.
        /// </summary>
        public void OnMouseWheel(MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                this.Zoom += 0.1f;
            }
            else
            {
                this.Zoom -= 0.1f;
            }
            // The lower limit keeps Zoom away from 0, since many calculations divide by it.
            if (this.Zoom < 0.1)
            {
                this.Zoom = 0.1f;
            }
            if (this.Zoom > 10)
            {
                this.Zoom = 10.0f;
            }
        }

        /// <summary>
        /// A left press records only where it started. A right or middle press also saves the
        /// current scroll offset, which OnMouseMove adds the drag distance to.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    this.st_Drag.Pt_StartPos = new Point(e.X, e.Y);
                    break;
                // Right and middle buttons both start a pan.
                case MouseButtons.Right:
                case MouseButtons.Middle:
                    this.st_Drag.Pt_BackupPos = PtScrollPos; 
                    this.st_Drag.Pt_StartPos = new Point(e.X, e.Y);
                    break;
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Only right or middle drags change the view. A left drag is not handled here.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                case MouseButtons.Middle:
                    this.st_Drag.Pt_NowPos = new Point(e.X, e.Y);
                    // The new scroll offset is the saved offset plus the mouse travel in world
                    // units (pixels / Zoom). y is subtracted because screen y grows downward while
                    // world y grows upward. Example at zoom 1: backup (10,10), drag from
                    // (100,100) to (130,80) gives (40,30); at zoom 2 it gives (25,20).
                    PtScrollPos = new Point((int)(this.st_Drag.Pt_BackupPos.X + (this.st_Drag.Pt_NowPos.X - this.st_Drag.Pt_StartPos.X) / Zoom),
                        (int)(this.st_Drag.Pt_BackupPos.Y - (this.st_Drag.Pt_NowPos.Y - this.st_Drag.Pt_StartPos.Y) / Zoom));
                    break;
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// Releasing the right button moves the drag start to the release point.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    this.st_Drag.Pt_StartPos = new Point(e.X, e.Y);
                    break;
            }

            base.OnMouseUp(e);
        }
        #endregion

        #region 그리기 관련 함수
        /// <summary>
        /// Pixel x where the world origin lands, counted from the left edge. Example: Width 400,
        /// PtScrollPos.X 10 and Zoom 2 give 200 + 20 = 220.
        /// </summary>
        public int ViewCenterX()
        {
            return this.Width / 2 + (int)(PtScrollPos.X * Zoom);
        }

        /// <summary>
        /// Pixel y of the world origin, counted up from the bottom edge to match the projection.
        /// Example: Height 300, PtScrollPos.Y 0 gives 150.
        /// </summary>
        public int ViewCenterY()
        {
            return this.Height / 2 + (int)(PtScrollPos.Y * Zoom);
        }

        /// <summary>
        /// Converts a mouse position (top-left origin, y down) to world units. Y is flipped with
        /// Height - Y. Example: 400x300 control, no scroll, Zoom 1: the centre is (200,150), and
        /// (250,100) maps to (50,50).
        /// </summary>
        public PointF Get2Dto3DPos(int X, int Y)
        {
            return new PointF(((X - ViewCenterX()) / Zoom), ((this.Height - Y - ViewCenterY()) / Zoom));
        }

        /// <summary>
        /// Inverse of Get2Dto3DPos, from world units to client pixels with y down. With the same
        /// numbers, (50,50) maps back to (250,100).
        /// </summary>
        public PointF Get3Dto2DPos(int X, int Y)
        {
            return new PointF((X * Zoom) + ViewCenterX(), this.Height - (Y * Zoom) - ViewCenterY());
        }

        /// <summary>
        /// Starts a frame: clears colour and depth, begins the scene and sets the world transform.
        /// Every DrawStart must be followed by DrawEnd, which ends the scene and presents.
        /// </summary>
        public void DrawStart()
        {
            // 출력 전에 버퍼를 비운다.
            _device.Clear(Direct3D.ClearFlags.Target | Direct3D.ClearFlags.ZBuffer, SingleValue.GetInstance().dataClass.azProject.m_BGcolor, 1.0f, 0);

            // Draw calls are valid only between BeginScene and EndScene.
            _device.BeginScene();

            Microsoft.DirectX.Matrix ori = new Microsoft.DirectX.Matrix();
            Microsoft.DirectX.Matrix scal = new Microsoft.DirectX.Matrix();
            // The translation is divided by Zoom because the scale is applied after it. A world
            // point p becomes (p + c/Zoom) * Zoom = p * Zoom + c. Example: Zoom 2, centre
            // (220,150): the point (5,0) becomes (115,75) * 2 = (230,150).
            ori.Translate(this.ViewCenterX() / Zoom, this.ViewCenterY() / Zoom, 0f);
            scal.Scale(Zoom, Zoom, Zoom);

            // Direct3D multiplies row vectors, so ori * scal means translate first and then scale.
            _device.SetTransform(Microsoft.DirectX.Direct3D.TransformType.World, ori * scal);
        }
        /// <summary>
        /// Ends the frame started by DrawStart. The zero-area quad drawn first leaves the texture
        /// and blend states at their defaults for the next frame.
        /// </summary>
        public void DrawEnd()
        {
            // All four corners are (0,0), so nothing is drawn. The call only binds the m_strOneDot
            // texture and resets the blend and texture-factor states.
            DrawImage(m_strOneDot, 0, 1, 0, 1,
                                    new PointF(0, 0), new PointF(0, 0), new PointF(0, 0), new PointF(0, 0),
                                    0, 255);

            _device.EndScene();

            try
            {
                // A failed Present is written to the console and swallowed, so the caller keeps
                // running and the next DrawStart tries again.
                _device.Present();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("DrawEnd 오류", ex.ToString());
            }
        }

        /// <summary>
        /// Returns the cached entry for the path, loading it the first time, and always binds its
        /// texture to stage 0. A missing or unreadable file throws from the Bitmap constructor.
        /// </summary>
        public TEX_info TextureAdd(string BitmapPath)
        {
            TEX_info tmpInfo;
            // On a cache hit nothing is loaded, and only the bind below runs.
            if (!di_Texture.TryGetValue(BitmapPath, out tmpInfo))
            {
                tmpInfo = new TEX_info();
                //비트맵을 가져온다.
                Bitmap bitmap = new Bitmap(BitmapPath);
                // Opaque magenta is passed as the colour key, so pixels of exactly that colour
                // load as transparent.
                Color tmpCol = Color.FromArgb(255, 255, 0, 255);
                tmpInfo.Pt_WH = new Point(bitmap.Width, bitmap.Height);
                // The texture is requested at the bitmap's own size, with managed pool and no
                // filtering. The device may still create a different size, which is why the real
                // size is read back below.
                tmpInfo.m_texture = TextureLoader.FromFile(_device, BitmapPath, bitmap.Width, bitmap.Height,
                    -1, 0, Direct3D.Format.Unknown, Direct3D.Pool.Managed, Direct3D.Filter.None, Direct3D.Filter.None, tmpCol.ToArgb());
                bitmap.Dispose();
                // Texture coordinates are computed from this level-0 size. A sprite rectangle in
                // image pixels is therefore divided by the size of the texture actually created.
                tmpInfo.Pt_texWH = new Point(tmpInfo.m_texture.GetLevelDescription(0).Width, tmpInfo.m_texture.GetLevelDescription(0).Height);

                //텍스쳐 리스트에 추가하여 다음에는 계속 쓴다.
                di_Texture.Add(BitmapPath, tmpInfo);
                // _texture holds the most recently loaded texture, not the bound one.
                // DrawImage(AzBitmap, ...) returns when it is still null.
                _texture = tmpInfo.m_texture;
            }
            // The bind happens on every call, so after TextureAdd the returned texture is the
            // current stage-0 texture.
            _device.SetTexture(0, tmpInfo.m_texture);
            return tmpInfo;
        }

        /// <summary>
        /// Switches stage-0 minification and magnification between linear and no filtering, and
        /// stores the choice so a rebuilt device can get it back. Mip filtering always stays off.
        /// </summary>
        public void IsFilterLinear(bool isLinear)
        {
            m_isLinear = isLinear;
            // SetSamplerState takes an int, so the enum value is cast.
            int isLin = isLinear?(int)Direct3D.TextureFilter.Linear :(int)Direct3D.TextureFilter.None;

            _device.SetSamplerState(0, Direct3D.SamplerStageStates.MinFilter, isLin);
            _device.SetSamplerState(0, Direct3D.SamplerStageStates.MagFilter, isLin);
            _device.SetSamplerState(0, Direct3D.SamplerStageStates.MipFilter, (int)Direct3D.TextureFilter.None);
        }

        /// <summary>
        /// Makes sure pixel (0,0) of the bitmap at checkPath is white, rewriting the file when it
        /// is not, and returns a bitmap the caller must dispose.
        /// </summary>
        public Bitmap TextureOneDot(string checkPath)
        {
            Bitmap tmpSrcImg = new Bitmap(checkPath);

            // Only the colour channels are compared with 765 (white); alpha is ignored. An image
            // that is already white there is returned as it stands.
            if (tmpSrcImg.GetPixel(0, 0).R + tmpSrcImg.GetPixel(0, 0).G + tmpSrcImg.GetPixel(0, 0).B == 255 * 3)
                return tmpSrcImg;

            // A new bitmap of the same size is drawn from the source with SourceCopy, so alpha
            // values are copied rather than blended.
            Bitmap nImg = new Bitmap(tmpSrcImg.Width, tmpSrcImg.Height);
            using (Graphics g = System.Drawing.Graphics.FromImage(nImg))
            {
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.CompositingMode = CompositingMode.SourceCopy;
                g.DrawImage(tmpSrcImg, 0, 0);
                // The source bitmap keeps its file locked until disposed, so it must be released
                // before Save can overwrite the same path.
                tmpSrcImg.Dispose();
                tmpSrcImg = null;
            }

            // The corner pixel is forced to pure white.
            nImg.SetPixel(0, 0, Color.White);
            try
            {
                // Saved as BMP over the original path. A save error is only logged, and the
                // returned bitmap still has the white corner.
                nImg.Save(checkPath, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("FormDirectX.TextureOneDot:" + ex);
            }

            // The caller receives the new bitmap and owns it.
            return nImg;
        }

        /// <summary>
        /// Draws grid lines every gridSize world units over the visible area, plus white axis lines
        /// through the origin. Every fifth line is a lighter grey.
        /// </summary>
        public void DrawGrid()
        {
            // Binds the m_strOneDot texture and resets render states before drawing the coloured
            // lines.
            DrawImage(m_strOneDot, 0, 1, 0, 1,
                                    new PointF(0, 0), new PointF(0, 0), new PointF(0, 0), new PointF(0, 0),
                                    0, 255);

            // Additive blending (destination factor One) makes the lines brighten whatever is
            // beneath them.
            _device.RenderState.AlphaBlendEnable = true;
            _device.RenderState.BlendOperation = Direct3D.BlendOperation.Add;
            _device.RenderState.SourceBlend = Direct3D.Blend.SourceAlpha;
            _device.RenderState.DestinationBlend = Direct3D.Blend.One;

            // Visible world rectangle. It is the inverse of the world transform applied to the
            // control's pixel edges. rtTop is the lower y edge because world y grows upward.
            float rtLeft = -1 * (this.ViewCenterX()) / Zoom;
            float rtRight = rtLeft + (this.Width) / Zoom;
            float rtTop = -1 * (this.ViewCenterY()) / Zoom;
            float rtBottom = rtTop + (this.Height) / Zoom;
            // Grid spacing shrinks as zoom grows, so lines stay about 10 pixels apart. Zoom 1
            // gives 10, Zoom 2 gives (int)5.1 = 5, Zoom 0.5 gives 20, and from Zoom 10 upward it
            // is 1.
            int gridSize = (int)(10f / Zoom + 0.1f);
            if (gridSize < 1)
                gridSize = 1;

            // Starts at 2 for the two axis lines, which are always written. The four loops then
            // add one for each nonzero multiple of gridSize inside the visible range.
            int gridCount = 2;
            //중심선은 제외한다.
            int i = 1;
            // Counting pass. Example: a 100x100 control, no scroll, Zoom 1: x from -50 to 50 gives
            // 5 positive and 5 negative lines, and y gives the same, so gridCount is 22. The
            // writing loops below must follow exactly these conditions, or the vertices written
            // will not match the buffer size.
            while (((float)(i) * (float)gridSize) <= rtRight)
            {
                if (((float)(i) * (float)gridSize) > rtLeft)
                {
                    gridCount++;
                }
                i++;
            }
            i = 1;
            while (((float)(-i) * (float)gridSize) >= rtLeft)
            {
                if (((float)(-i) * (float)gridSize) < rtRight)
                {
                    gridCount++;
                }
                i++;
            }
            i = 1;
            while (((float)(i) * (float)gridSize) <= rtBottom)
            {
                if (((float)(i) * (float)gridSize) > rtTop)
                {
                    gridCount++;
                }
                i++;
            }
            i = 1;
            while (((float)(-i) * (float)gridSize) >= rtTop)
            {
                if (((float)(-i) * (float)gridSize) < rtBottom)
                {
                    gridCount++;
                }
                i++;
            }

            try
            {
                // The buffer holds two vertices per line and is created again only when the count
                // changes. If creation fails the grid is skipped for this frame.
                if (m_gridCount != gridCount)
                {
                    if (_xyzLineVertexBuffer != null)
                        _xyzLineVertexBuffer.Dispose();
                    _xyzLineVertexBuffer = null;
                    _xyzLineVertexBuffer = new Microsoft.DirectX.Direct3D.VertexBuffer(typeof(Microsoft.DirectX.Direct3D.CustomVertex.PositionColored),
                        gridCount * 2, _device, 0, Microsoft.DirectX.Direct3D.CustomVertex.PositionColored.Format, Microsoft.DirectX.Direct3D.Pool.Managed);
                    m_gridCount = gridCount;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("DrawGrid 오류", ex.ToString());
                return;
            }
            // Locking with size 0 locks the whole buffer, which holds exactly gridCount * 2
            // vertices.
            data = _xyzLineVertexBuffer.Lock(0, 0, 0);

            i = 1;
            while (((float)(i) * (float)gridSize) <= rtRight)
            {
                if (((float)(i) * (float)gridSize) > rtLeft)
                {
                    float fValue = (float)(i) * (float)gridSize;
                    Color gridColor = Color.FromArgb(255, 64, 64, 64);
                    // Lines at every fifth step from the origin (i = 5, 10, ...) use the lighter
                    // grey.
                    if(i%5==0)
                        gridColor = Color.FromArgb(255, 128, 128, 128);

                    data.Write(new CustomVertex.PositionColored(fValue, rtTop, 0.0f, gridColor.ToArgb()));
                    data.Write(new CustomVertex.PositionColored(fValue, rtBottom, 0.0f, gridColor.ToArgb()));
                }
                i++;
            }
            i = 1;
            while (((float)(-i) * (float)gridSize) >= rtLeft)
            {
                if (((float)(-i) * (float)gridSize) < rtRight)
                {
                    float fValue = (float)(-i) * (float)gridSize;
                    Color gridColor = Color.FromArgb(255, 64, 64, 64);
                    if (i % 5 == 0)
                        gridColor = Color.FromArgb(255, 128, 128, 128);
                    data.Write(new CustomVertex.PositionColored(fValue, rtTop, 0.0f, gridColor.ToArgb()));
                    data.Write(new CustomVertex.PositionColored(fValue, rtBottom, 0.0f, gridColor.ToArgb()));
                }
                i++;
            }
            i = 1;
            while (((float)(i) * (float)gridSize) <= rtBottom)
            {
                if (((float)(i) * (float)gridSize) > rtTop)
                {
                    float fValue = (float)(i) * (float)gridSize;
                    Color gridColor = Color.FromArgb(255, 64, 64, 64);
                    if (i % 5 == 0)
                        gridColor = Color.FromArgb(255, 128, 128, 128);
                    data.Write(new CustomVertex.PositionColored(rtLeft, fValue, 0.0f, gridColor.ToArgb()));
                    data.Write(new CustomVertex.PositionColored(rtRight, fValue, 0.0f, gridColor.ToArgb()));
                }
                i++;
            }
            i = 1;
            while (((float)(-i) * (float)gridSize) >= rtTop)
            {
                if (((float)(-i) * (float)gridSize) < rtBottom)
                {
                    float fValue = (float)(-i) * (float)gridSize;
                    Color gridColor = Color.FromArgb(255, 64, 64, 64);
                    if (i % 5 == 0)
                        gridColor = Color.FromArgb(255, 128, 128, 128);
                    data.Write(new CustomVertex.PositionColored(rtLeft, fValue, 0.0f, gridColor.ToArgb()));
                    data.Write(new CustomVertex.PositionColored(rtRight, fValue, 0.0f, gridColor.ToArgb()));
                }
                i++;
            }
            //중심선
            Color theColor = Color.FromArgb(255, 255, 255, 255);
            // The axis lines are written last and take the two lines counted by the initial value
            // of 2. They are written even when the origin is off screen.
            data.Write(new CustomVertex.PositionColored(0, rtTop, 0.0f, theColor.ToArgb()));
            data.Write(new CustomVertex.PositionColored(0, rtBottom, 0.0f, theColor.ToArgb()));
            data.Write(new CustomVertex.PositionColored( rtLeft, 0, 0.0f, theColor.ToArgb()));
            data.Write(new CustomVertex.PositionColored(rtRight, 0, 0.0f, theColor.ToArgb()));

            _xyzLineVertexBuffer.Unlock();
            _device.SetStreamSource(0, _xyzLineVertexBuffer, 0);
            _device.VertexFormat = Microsoft.DirectX.Direct3D.CustomVertex.PositionColored.Format;
            // LineList draws one line for every two vertices, so gridCount lines use every vertex
            // written.
            _device.DrawPrimitives(Direct3D.PrimitiveType.LineList, 0, gridCount);
        }///End of DrawGrid

        /// <summary>
        /// Draws the whole texture at bgPath as a quad whose top-left corner is at the world origin
        /// and which extends right and downward (negative y). One texel is one world unit, and
        /// alpha blending is normal.
        /// </summary>
        public void DrawBG(string bgPath)
        {
            _device.RenderState.AlphaBlendEnable = true;
            _device.RenderState.SourceBlend = Direct3D.Blend.SourceAlpha;
            _device.RenderState.DestinationBlend = Direct3D.Blend.InvSourceAlpha;
            TEX_info tmpInfo = TextureAdd(bgPath);
            Microsoft.DirectX.Direct3D.CustomVertex.PositionTextured[] vertices = new Microsoft.DirectX.Direct3D.CustomVertex.PositionTextured[4];
            float texWidth = (float)tmpInfo.Pt_texWH.X;
            float texHeight = (float)tmpInfo.Pt_texWH.Y;

            // The strip order (top-left, top-right, bottom-left, bottom-right) produces two
            // triangles covering the rectangle.
            vertices[0] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionTextured(0, 0, 0.0f, 0, 0);// 왼쪽 위
            vertices[1] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionTextured(texWidth, 0, 0.0f, 1, 0);  // 오른쪽 위
            vertices[2] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionTextured(0, -texHeight, 0.0f, 0, 1);  // 왼쪽 아래
            vertices[3] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionTextured(texWidth, -texHeight, 0.0f, 1, 1);  // 오른쪽 아래

            using (GraphicsStream dataStream = _vertexBuffer_DrawBG.Lock(0, 0,
                                                        Microsoft.DirectX.Direct3D.LockFlags.None))
            {
                dataStream.Write(vertices);
                _vertexBuffer_DrawBG.Unlock();
            }

            // Textured vertex format to match the background buffer.
            _device.SetStreamSource(0, _vertexBuffer_DrawBG, 0);
            _device.VertexFormat = Microsoft.DirectX.Direct3D.CustomVertex.PositionTextured.Format;
            _device.DrawPrimitives(Direct3D.PrimitiveType.TriangleStrip, 0, 2);
            vertices = null;
        }///End of DrawBG

        /// <summary>
        /// Draws the rectangle of the bitmap named by module (m_nL, m_nR, m_nT, m_nB in texels)
        /// onto any quad LT, RT, LB, RB, so it can be scaled, rotated or skewed. Blend_Type chooses
        /// the blend equation and Blend_Num the opacity.
        /// </summary>
        public void DrawImage(AzBitmap BG_Img, AzSprite module,
                    PointF LT, PointF RT, PointF LB, PointF RB,
                    int Blend_Type,
                    int Blend_Num)
        {
            // Stage 0 alpha becomes texture alpha times the alpha of the texture factor. Blend_Num
            // is the factor's alpha, so 128 roughly halves the opacity of every texel.
            _device.RenderState.AlphaBlendEnable = true;
            _device.SetTextureStageState(0, Direct3D.TextureStageStates.AlphaOperation, (int)Direct3D.TextureOperation.Modulate);
            _device.SetTextureStageState(0, Direct3D.TextureStageStates.AlphaArgument1, (int)Direct3D.TextureArgument.TextureColor);
            _device.SetTextureStageState(0, Direct3D.TextureStageStates.AlphaArgument2, (int)Direct3D.TextureArgument.TFactor);
            // Color.FromArgb throws ArgumentException when Blend_Num is outside 0 to 255.
            _device.SetRenderState(Direct3D.RenderStates.TextureFactor, 
                Color.FromArgb(Blend_Num, 255, 255, 255).ToArgb());

            _device.SetTextureStageState(1, Direct3D.TextureStageStates.AlphaOperation, (int)Direct3D.TextureOperation.Add);
            _device.SetTextureStageState(1, Direct3D.TextureStageStates.AlphaArgument1, (int)Direct3D.TextureArgument.TextureColor);
            _device.SetTextureStageState(1, Direct3D.TextureStageStates.AlphaArgument2, (int)Direct3D.TextureArgument.TFactor);
            _device.SetRenderState(Direct3D.RenderStates.BlendOperationAlpha, 
                (int)Direct3D.BlendOperation.Add);

            // 0 is normal alpha blending, 1 additive, 2 keeps the larger of source colour and
            // destination, 3 subtracts the alpha-weighted source from the destination, and 4 keeps
            // the smaller. Any other value keeps the blend state left by earlier calls.
            switch (Blend_Type)
            {
            case 0:
                _device.RenderState.BlendOperation = Direct3D.BlendOperation.Add;
                _device.RenderState.SourceBlend = Direct3D.Blend.SourceAlpha;
                _device.RenderState.DestinationBlend = Direct3D.Blend.InvSourceAlpha;
                break;
            case 1:
                _device.RenderState.BlendOperation = Direct3D.BlendOperation.Add;
                _device.RenderState.SourceBlend = Direct3D.Blend.SourceAlpha;
                _device.RenderState.DestinationBlend = Direct3D.Blend.One;
                break;
            case 2:
                _device.RenderState.BlendOperation = Direct3D.BlendOperation.Max;
                _device.RenderState.SourceBlend = Direct3D.Blend.SourceColor;
                _device.RenderState.DestinationBlend = Direct3D.Blend.One;
                break;
            case 3:
                _device.RenderState.BlendOperation = Direct3D.BlendOperation.RevSubtract;
                _device.RenderState.SourceBlend = Direct3D.Blend.SourceAlpha;
                _device.RenderState.DestinationBlend = Direct3D.Blend.One;
                break;
            case 4:
                _device.RenderState.BlendOperation = Direct3D.BlendOperation.Min;
                _device.RenderState.SourceBlend = Direct3D.Blend.SourceColor;
                _device.RenderState.DestinationBlend = Direct3D.Blend.One;
                break;
            }

            // Loading through TextureAdd also binds the bitmap's texture to stage 0 for the draw
            // below.
            TEX_info tmpInfo = TextureAdd(BG_Img.GetBitmapPath());
            // Returns without drawing when no texture has yet been loaded by TextureAdd. State
            // changes made above stay in effect.
            if (_texture == null)
                return;

            // Corners go in LT, RT, LB, RB order. As a triangle strip this forms triangles (LT,
            // RT, LB) and (RT, LB, RB), which cover the quad.
            Direct3D.CustomVertex.PositionTextured[] srcCornerVertices =
                new Direct3D.CustomVertex.PositionTextured[4];

            // Texture coordinates divide by the texture size Pt_texWH. Example: m_nL=16 on a
            // 64-pixel-wide texture gives u=0.25.
            float texWidth = (float)tmpInfo.Pt_texWH.X;
            float texHeight = (float)tmpInfo.Pt_texWH.Y;
            //src rectangles
            float srcLeftLMULogicalLeft = (float)module.m_nL / texWidth;
            float srcLeftLMULogicalRight = (float)module.m_nR / texWidth;
            float srcLeftLMULogicalTop = (float)module.m_nT / texHeight;
            float srcLeftLMULogicalBottom = (float)module.m_nB / texHeight;

            //LT RT LB RB 순서
            srcCornerVertices[0] = new Direct3D.CustomVertex.PositionTextured(LT.X, LT.Y, 0.0f, srcLeftLMULogicalLeft, srcLeftLMULogicalTop);
            // Each corner gets the matching edge of the source rectangle, so a mirrored or rotated
            // destination flips or rotates the image with it.
            srcCornerVertices[1] = new Direct3D.CustomVertex.PositionTextured(RT.X, RT.Y, 0.0f, srcLeftLMULogicalRight, srcLeftLMULogicalTop);
            srcCornerVertices[2] = new Direct3D.CustomVertex.PositionTextured(LB.X, LB.Y, 0.0f, srcLeftLMULogicalLeft, srcLeftLMULogicalBottom);
            srcCornerVertices[3] = new Direct3D.CustomVertex.PositionTextured(RB.X, RB.Y, 0.0f, srcLeftLMULogicalRight, srcLeftLMULogicalBottom);

            // The shared image buffer is overwritten on every call, so each draw must finish using
            // it before the next call writes to it.
            using (GraphicsStream dataStream = _vertexBuffer_DrawImage.Lock(0, 0,
                                                        Microsoft.DirectX.Direct3D.LockFlags.None))
            {
                dataStream.Write(srcCornerVertices);
                _vertexBuffer_DrawImage.Unlock();
            }

            _device.SetStreamSource(0, _vertexBuffer_DrawImage, 0);
            _device.VertexFormat = Microsoft.DirectX.Direct3D.CustomVertex.PositionTextured.Format;
            // Two triangles from the 4-vertex strip.
            _device.DrawPrimitives(Direct3D.PrimitiveType.TriangleStrip, 0, 2);
            srcCornerVertices = null;

            // Restores an opaque texture factor and normal alpha blending, so later draws that do
            // not set their own state are not affected by this call's Blend_Type.
            _device.RenderState.AlphaBlendEnable = true;
            _device.SetTextureStageState(0, Direct3D.TextureStageStates.AlphaOperation, (int)Direct3D.TextureOperation.Modulate);
            _device.SetTextureStageState(0, Direct3D.TextureStageStates.AlphaArgument1, (int)Direct3D.TextureArgument.TextureColor);
            _device.SetTextureStageState(0, Direct3D.TextureStageStates.AlphaArgument2, (int)Direct3D.TextureArgument.TFactor);
            _device.SetRenderState(Direct3D.RenderStates.TextureFactor,
                                   Color.FromArgb(255, 255, 255, 255).ToArgb());

            _device.RenderState.BlendOperation = Direct3D.BlendOperation.Add;
            _device.RenderState.SourceBlend = Direct3D.Blend.SourceAlpha;
            _device.RenderState.DestinationBlend = Direct3D.Blend.InvSourceAlpha;
        }///End of DrawImage

        /// <summary>
        /// Same drawing as the other overload, but the source rectangle is given in texels and the
        /// bitmap by path. The line-drawing methods call it with four zero corners only to bind
        /// m_strOneDot and reset render states.
        /// </summary>
        public void DrawImage(string BitmapPath, int Left, int Right, int Top, int Bottom,
                            PointF LT, PointF RT, PointF LB, PointF RB,
                            int Blend_Type, int Blend_Num)
        {
            // Values above 255 are clamped. A negative value still makes Color.FromArgb throw.
            if (Blend_Num > 255)
                Blend_Num = 255;
            _device.RenderState.AlphaBlendEnable = true;
            _device.SetTextureStageState(0, Direct3D.TextureStageStates.AlphaOperation, (int)Direct3D.TextureOperation.Modulate);
            _device.SetTextureStageState(0, Direct3D.TextureStageStates.AlphaArgument1, (int)Direct3D.TextureArgument.TextureColor);
            _device.SetTextureStageState(0, Direct3D.TextureStageStates.AlphaArgument2, (int)Direct3D.TextureArgument.TFactor);
            // Texture-factor alpha is Blend_Num, which scales the texture's alpha through the
            // stage 0 Modulate set above.
            _device.SetRenderState(Direct3D.RenderStates.TextureFactor,
                Color.FromArgb(Blend_Num, 255, 255, 255).ToArgb());

            // Same blend modes as the other DrawImage: 0 normal, 1 additive, 2 max, 3 reverse
            // subtract, 4 min. Any other value keeps the previous state.
            switch (Blend_Type)
            {
            case 0:
                _device.RenderState.BlendOperation = Direct3D.BlendOperation.Add;
                _device.RenderState.SourceBlend = Direct3D.Blend.SourceAlpha;
                _device.RenderState.DestinationBlend = Direct3D.Blend.InvSourceAlpha;
                break;
            case 1:
                _device.RenderState.BlendOperation = Direct3D.BlendOperation.Add;
                _device.RenderState.SourceBlend = Direct3D.Blend.SourceAlpha;
                _device.RenderState.DestinationBlend = Direct3D.Blend.One;
                break;
            case 2:
                _device.RenderState.BlendOperation = Direct3D.BlendOperation.Max;
                _device.RenderState.SourceBlend = Direct3D.Blend.SourceColor;
                _device.RenderState.DestinationBlend = Direct3D.Blend.One;
                break;
            case 3:
                _device.RenderState.BlendOperation = Direct3D.BlendOperation.RevSubtract;
                _device.RenderState.SourceBlend = Direct3D.Blend.SourceAlpha;
                _device.RenderState.DestinationBlend = Direct3D.Blend.One;
                break;
            case 4:
                _device.RenderState.BlendOperation = Direct3D.BlendOperation.Min;
                _device.RenderState.SourceBlend = Direct3D.Blend.SourceColor;
                _device.RenderState.DestinationBlend = Direct3D.Blend.One;
                break;
            }

            TEX_info tmpInfo = TextureAdd(BitmapPath);
            // Texel edges are divided by the size of the texture actually created. Example: Right
            // = 1 on a 1-pixel-wide texture gives u = 1.
            float LeftLMULogicalLeft = (float)Left / (float)tmpInfo.Pt_texWH.X;
            float LeftLMULogicalRight = (float)Right / (float)tmpInfo.Pt_texWH.X;
            float LeftLMULogicalTop = (float)Top / (float)tmpInfo.Pt_texWH.Y;
            float LeftLMULogicalBottom = (float)Bottom / (float)tmpInfo.Pt_texWH.Y;

            Direct3D.CustomVertex.PositionTextured[] srcCornerVertices =
                new Direct3D.CustomVertex.PositionTextured[4];
            //LT RT LB RB 순서
            srcCornerVertices[0] = new Direct3D.CustomVertex.PositionTextured(LT.X, LT.Y, 0.0f, LeftLMULogicalLeft, LeftLMULogicalTop);
            // LT, RT, LB, RB order as a triangle strip, the same as in the other overload.
            srcCornerVertices[1] = new Direct3D.CustomVertex.PositionTextured(RT.X, RT.Y, 0.0f, LeftLMULogicalRight, LeftLMULogicalTop);
            srcCornerVertices[2] = new Direct3D.CustomVertex.PositionTextured(LB.X, LB.Y, 0.0f, LeftLMULogicalLeft, LeftLMULogicalBottom);
            srcCornerVertices[3] = new Direct3D.CustomVertex.PositionTextured(RB.X, RB.Y, 0.0f, LeftLMULogicalRight, LeftLMULogicalBottom);

            using (GraphicsStream dataStream = _vertexBuffer_DrawImage.Lock(0, 0,
                                                        Direct3D.LockFlags.None))
            {
                dataStream.Write(srcCornerVertices);
                _vertexBuffer_DrawImage.Unlock();
            }

            // Drawn from the same buffer as the other overload, which was refilled just above.
            _device.SetStreamSource(0, _vertexBuffer_DrawImage, 0);
            _device.VertexFormat = Direct3D.CustomVertex.PositionTextured.Format;
            _device.DrawPrimitives(Direct3D.PrimitiveType.TriangleStrip, 0, 2);
            srcCornerVertices = null;

            // Resets the texture factor and blending to opaque, normal alpha for whatever draws
            // next.
            _device.RenderState.AlphaBlendEnable = true;
            _device.SetTextureStageState(0, Direct3D.TextureStageStates.AlphaOperation, (int)Direct3D.TextureOperation.Modulate);
            _device.SetTextureStageState(0, Direct3D.TextureStageStates.AlphaArgument1, (int)Direct3D.TextureArgument.TextureColor);
            _device.SetTextureStageState(0, Direct3D.TextureStageStates.AlphaArgument2, (int)Direct3D.TextureArgument.TFactor);
            _device.SetRenderState(Direct3D.RenderStates.TextureFactor,
                                   Color.FromArgb(255, 255, 255, 255).ToArgb());

            _device.RenderState.BlendOperation = Direct3D.BlendOperation.Add;
            _device.RenderState.SourceBlend = Direct3D.Blend.SourceAlpha;
            _device.RenderState.DestinationBlend = Direct3D.Blend.InvSourceAlpha;
        }///End of DrawImage


        /// <summary>
        /// Draws an axis-aligned rectangle outline in world units with an opaque colour. It uses 8
        /// vertices, forming 4 separate line segments.
        /// </summary>
        public void DrawRect(
                    float l, float t, float r, float b,
                    int RGB888)
        {
            // Binds the m_strOneDot texture and resets blend states without drawing anything
            // visible.
            DrawImage(m_strOneDot, 0, 1, 0, 1,
                                    new PointF(0, 0), new PointF(0, 0), new PointF(0, 0), new PointF(0, 0),
                                    0, 255);

            _device.RenderState.AlphaBlendEnable = true;
            _device.RenderState.SourceBlend = Direct3D.Blend.SourceAlpha;
            _device.RenderState.DestinationBlend = Direct3D.Blend.InvSourceAlpha;

            Microsoft.DirectX.Direct3D.CustomVertex.PositionColored[] vertices = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored[8];

            // Only the RGB bits of RGB888 are kept. Alpha is forced to 255, so any upper byte in
            // the argument is ignored.
            Color theColor = Color.FromArgb(255, Color.FromArgb(RGB888));

            // Pairs (0,1), (2,3), (4,5) and (6,7) are the left, right, top and bottom edges.
            vertices[0] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(l, t, 0.0f, theColor.ToArgb());
            vertices[1] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(l, b, 0.0f, theColor.ToArgb());
            vertices[2] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(r, t, 0.0f, theColor.ToArgb());
            vertices[3] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(r, b, 0.0f, theColor.ToArgb());
            vertices[4] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(l, t, 0.0f, theColor.ToArgb());
            vertices[5] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(r, t, 0.0f, theColor.ToArgb());
            vertices[6] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(l, b, 0.0f, theColor.ToArgb());
            vertices[7] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(r, b, 0.0f, theColor.ToArgb());
            using (GraphicsStream dataStream = _vertexBuffer_DrawRect.Lock(0, 0,
                                                        Microsoft.DirectX.Direct3D.LockFlags.None))
            {
                dataStream.Write(vertices);
                _vertexBuffer_DrawRect.Unlock();
            }

            _device.SetStreamSource(0, _vertexBuffer_DrawRect, 0);
            _device.VertexFormat = Microsoft.DirectX.Direct3D.CustomVertex.PositionColored.Format;
            // LineList with 4 primitives uses all 8 vertices.
            _device.DrawPrimitives(Microsoft.DirectX.Direct3D.PrimitiveType.LineList, 0, 4);
            vertices = null;
        }///End of DrawRect
        /// <summary>
        /// Draws the outline of any four-cornered shape, not only an axis-aligned one. The edges
        /// run LT to RT, RT to RB, RB to LB and LB to LT, so a rotated sprite's bounds can be
        /// traced.
        /// </summary>
        public void DrawRect(
                    PointF LT, PointF RT, PointF LB, PointF RB,
                    int RGB888)
        {
            DrawImage(m_strOneDot, 0, 1, 0, 1,
                                    new PointF(0, 0), new PointF(0, 0), new PointF(0, 0), new PointF(0, 0),
                                    0, 255);

            Microsoft.DirectX.Direct3D.CustomVertex.PositionColored[] vertices = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored[8];

            Color theColor = Color.FromArgb(255, Color.FromArgb(RGB888));

            // Each corner appears twice because a line list needs both endpoints of every segment.
            vertices[0] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(LT.X, LT.Y, 0.0f, theColor.ToArgb());
            vertices[1] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(RT.X, RT.Y, 0.0f, theColor.ToArgb());
            vertices[2] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(RT.X, RT.Y, 0.0f, theColor.ToArgb());
            vertices[3] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(RB.X, RB.Y, 0.0f, theColor.ToArgb());
            vertices[4] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(RB.X, RB.Y, 0.0f, theColor.ToArgb());
            vertices[5] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(LB.X, LB.Y, 0.0f, theColor.ToArgb());
            vertices[6] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(LB.X, LB.Y, 0.0f, theColor.ToArgb());
            vertices[7] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(LT.X, LT.Y, 0.0f, theColor.ToArgb());
            using (GraphicsStream dataStream = _vertexBuffer_DrawRect.Lock(0, 0,
                                                        Microsoft.DirectX.Direct3D.LockFlags.None))
            {
                dataStream.Write(vertices);
                _vertexBuffer_DrawRect.Unlock();
            }

            _device.SetStreamSource(0, _vertexBuffer_DrawRect, 0);
            _device.VertexFormat = Microsoft.DirectX.Direct3D.CustomVertex.PositionColored.Format;
            // Four separate segments closing the loop back to LT.
            _device.DrawPrimitives(Microsoft.DirectX.Direct3D.PrimitiveType.LineList, 0, 4);
            vertices = null;
        }///End of DrawRect

        /// <param name="cX">원 중심 X 포지션</param>
        /// <param name="cY">원 중심 Y 포지션</param>
        /// <param name="r">원 반지름 길이</param>
        /// <param name="RGB888">원 색깔</param>
        public void DrawCircle(
                    float cX, float cY, float r, int RGB888)
        {
            // Binds the m_strOneDot texture and resets states before the coloured lines are drawn.
            DrawImage(m_strOneDot, 0, 1, 0, 1,
                                    new PointF(0, 0), new PointF(0, 0), new PointF(0, 0), new PointF(0, 0),
                                    0, 255);

            _device.RenderState.AlphaBlendEnable = true;
            _device.RenderState.SourceBlend = Direct3D.Blend.SourceAlpha;
            _device.RenderState.DestinationBlend = Direct3D.Blend.InvSourceAlpha;

            // 32 segments of 2 vertices each, which exactly fills the 64-vertex circle buffer made
            // in CreateDevice.
            Microsoft.DirectX.Direct3D.CustomVertex.PositionColored[] vertices = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored[32 * 2];

            Color theColor = Color.FromArgb(255, Color.FromArgb(RGB888));
            // A step of pi/16 divides the full circle into 32 equal arcs.
            float angle = (float)(Math.PI / 16f);
            float cos, sin;
            // Segment i runs from angle i*pi/16 to (i+1)*pi/16, and the last one ends back at
            // angle 0. Example: r = 10, i = 0 runs from (cX+10, cY) to about (cX+9.81, cY+1.95).
            for (int i = 0; i < 32; i++)
            {
                cos = (float)(r * Math.Cos(angle * i));
                sin = (float)(r * Math.Sin(angle * i));

                vertices[i * 2] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(cX + cos, cY + sin, 0.0f, theColor.ToArgb());

                // The end point is computed again instead of reused, so every pair of vertices
                // stands alone as a line-list segment.
                cos = (float)(r * Math.Cos(angle * (i + 1)));
                sin = (float)(r * Math.Sin(angle * (i + 1)));

                vertices[i * 2 +1] = new Microsoft.DirectX.Direct3D.CustomVertex.PositionColored(cX + cos, cY + sin, 0.0f, theColor.ToArgb());
            }

            using (GraphicsStream dataStream = _vertexBuffer_DrawCircle.Lock(0, 0,
                                                        Microsoft.DirectX.Direct3D.LockFlags.None))
            {
                dataStream.Write(vertices);
                _vertexBuffer_DrawCircle.Unlock();
            }

            _device.SetStreamSource(0, _vertexBuffer_DrawCircle, 0);
            _device.VertexFormat = Microsoft.DirectX.Direct3D.CustomVertex.PositionColored.Format;
            // 32 line primitives, one for each arc.
            _device.DrawPrimitives(Microsoft.DirectX.Direct3D.PrimitiveType.LineList, 0, 32);
            vertices = null;
        }///End of DrawCircle

        /// <summary>
        /// Draws text with the font from CreateFont. Direct3D fonts place text in client pixels
        /// from the top-left, so the world transform, Zoom and scrolling do not move it. It must be
        /// called between DrawStart and DrawEnd.
        /// </summary>
        public void DrawString(String text, int xPos, int yPos, Color color)
        {
            _font.DrawText(null, text, xPos, yPos, color);
        }
        #endregion

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, but the Direct3D
            // resources are released below in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Releases the device, font, buffers and cached textures through the public Dispose.
            Dispose();
        }

		#region Windows 폼 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 변경하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // Form_DirectX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Name = "Form_DirectX";
            this.Size = new System.Drawing.Size(102, 102);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_DirectX_Paint);
            this.Resize += new System.EventHandler(this.Form_DirectX_Resize);
            this.ResumeLayout(false);
        }
		#endregion

		
	}///End of class
}///End of namespace
