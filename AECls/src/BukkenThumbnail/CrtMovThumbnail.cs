/*
 * Captures one video frame from a file with DirectShow and returns it as a Bitmap. GetMovThumbnail
 * builds a filter graph and adds a Sample Grabber restricted to RGB24. RenderFile then connects
 * the rest of the graph. It reads the negotiated frame format, runs the graph in one-shot mode,
 * sleeps for the caller's wait, and copies the grabbed buffer. Rows are flipped into a managed
 * Bitmap. Any failure makes the method return null, and the grabber and graph are released in the
 * finally block.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DirectShowLib;
using DShowNET;
using IGraphBuilder = DirectShowLib.IGraphBuilder;
using IBaseFilter = DirectShowLib.IBaseFilter;
using IMediaControl = DirectShowLib.IMediaControl;
using IVideoWindow = DirectShowLib.IVideoWindow;
using ISampleGrabber = DShowNET.ISampleGrabber;
using IMediaEvent = DShowNET.IMediaEvent;
using AMMediaType = DShowNET.AMMediaType;
using MediaType = DShowNET.MediaType;
using MediaSubType = DShowNET.MediaSubType;
using FormatType = DShowNET.FormatType;
using VideoInfoHeader = DShowNET.VideoInfoHeader;
using DsUtils = DShowNET.DsUtils;
using Clsid = DShowNET.Clsid;
using PixelFormat = System.Drawing.Imaging.PixelFormat;

namespace GALTENIX.BukkenThumbnail
{
    public static class CrtMovThumbnail
    {
        /// <summary>
        /// 動画ファイルから、先頭のフレームの画像をBitmapで取得する
        /// </summary>
        /// <param name="_videoFileName">動画ファイル名（.wmv .avi .mpeg .mpg）</param>
        /// <param name="_wait">動画の先頭から再生処理に要する時間（ミリ秒）</param>
        /// <returns>先頭フレーム部分のBitmap</returns>
        public static Bitmap GetMovThumbnail(string _videoFileName, int _wait)
        {
            // Declared outside the try blocks so the outer finally can release whichever COM
            // objects were created before a failure.
            IGraphBuilder graphBuilder = null;

            ISampleGrabber sampleGrabber = null;

            IBaseFilter baseFilter = null;

            IMediaControl mediaControl = null;

            IVideoWindow videoWindow = null;

            Bitmap bitmap = null;

            VideoInfoHeader videoInfoHeader = null;

            try
            {
                if (!DsUtils.IsCorrectDirectXVersion())
                    throw new Exception("DirectX 8.1以上がインストールされていません。");

                object comObj = null;

                try
                {
                    // FilterGraph
                    Type comType = Type.GetTypeFromCLSID(Clsid.FilterGraph);

                    if (comType == null)
                        throw new NotImplementedException(@"DirectShow FilterGraphがインストールまたは登録されていません。");

                    comObj = Activator.CreateInstance(comType);

                    graphBuilder = (IGraphBuilder)comObj;
                    // Ownership has passed to graphBuilder, so clearing comObj keeps the inner
                    // finally from releasing the live graph.
                    comObj = null;

                    // SampleGrabber
                    comType = Type.GetTypeFromCLSID(Clsid.SampleGrabber);

                    if (comType == null)
                        throw new NotImplementedException("DirectShow SampleGrabberがインストールまたは登録されていません。");

                    comObj = Activator.CreateInstance(comType);

                    sampleGrabber = (ISampleGrabber)comObj;
                    comObj = null;

                    // These casts query further interfaces on the same graph and grabber objects;
                    // none creates a new COM object.
                    videoWindow = (IVideoWindow)graphBuilder;
                    IMediaEvent mediaEvent = (IMediaEvent)graphBuilder;
                    baseFilter = (IBaseFilter)sampleGrabber;
                    mediaControl = (IMediaControl)graphBuilder;
                }
                catch (Exception ex)
                {
                    throw new Exception("初期化に失敗しました。", ex);
                }
                finally
                {
                    // Non-null only when creation succeeded but the cast that follows it threw, so
                    // the orphaned object is released here.
                    if (comObj != null)
                    {
                        Marshal.ReleaseComObject(comObj);
                        comObj = null;
                    }
                }

                try
                {
                    // The media type must be set before RenderFile, so that graph building inserts
                    // any converters needed to deliver RGB24 video into the grabber.
                    AMMediaType media = new AMMediaType();
                    media.majorType = MediaType.Video;
                    media.subType = MediaSubType.RGB24;
                    media.formatType = FormatType.VideoInfo;

                    // The grabber keeps its own copy of the type, so the local one is freed right
                    // away, before the result is checked.
                    var hr = sampleGrabber.SetMediaType(media);
                    DsUtils.FreeAMMediaType(media);
                    if (hr < 0)
                    {
                        Marshal.ThrowExceptionForHR(hr);
                    }

                    // FilterGraphにSampleGrabberを追加
                    hr = graphBuilder.AddFilter(baseFilter, "Ds.NET Sample Grabber");
                    if (hr < 0)
                    {
                        Marshal.ThrowExceptionForHR(hr);
                    }

                    hr = mediaControl.RenderFile(_videoFileName);
                    if (hr < 0)
                    {
                        Marshal.ThrowExceptionForHR(hr);
                    }

                    // FilterGraphに接続されているMediaTypeを取得
                    media = new AMMediaType();
                    hr = sampleGrabber.GetConnectedMediaType(media);
                    if (hr < 0)
                    {
                        Marshal.ThrowExceptionForHR(hr);
                    }

                    // Only a VideoInfo format block carries the VideoInfoHeader read below; any
                    // other layout is rejected.
                    if (media.formatType != FormatType.VideoInfo || media.formatPtr == IntPtr.Zero)
                    {
                        throw new NotSupportedException("不明なフォーマットです。");
                    }

                    // The header is copied into managed memory so the native format block can be
                    // freed straight away.
                    videoInfoHeader = (VideoInfoHeader)Marshal.PtrToStructure(media.formatPtr, typeof(VideoInfoHeader));
                    DsUtils.FreeAMMediaType(media);

                    // データが返されるようにSampleGrabberにイベントをセットする
                    hr = sampleGrabber.SetBufferSamples(true);
                    if (hr < 0)
                    {
                        Marshal.ThrowExceptionForHR(hr);
                    }
                    hr = sampleGrabber.SetOneShot(true);
                    if (hr < 0)
                    {
                        Marshal.ThrowExceptionForHR(hr);
                    }

                    // The renderer's video window is parented to a Panel that is never shown, so
                    // playback does not open its own top-level window.
                    Panel statePanel = new Panel();
                    hr = videoWindow.put_Owner(statePanel.Handle);
                    if (hr < 0)
                    {
                        Marshal.ThrowExceptionForHR(hr);
                    }

                    // No media event is awaited: if _wait is too short for a sample to arrive,
                    // GetCurrentBuffer fails and the method ends up returning null.
                    hr = mediaControl.Run();
                    if (hr < 0)
                    {
                        Marshal.ThrowExceptionForHR(hr);
                    }

                    // イベントが発生するまで待機
                    System.Threading.Thread.Sleep(_wait);


                    // The buffer is sized from the sample size reported by the connected media
                    // type.
                    int size = media.sampleSize;
                    byte[] saveData = new byte[size];

                    // SampleGrabberから静止画データを取得
                    IntPtr buf = Marshal.AllocCoTaskMem(size);
                    try
                    {
                        try
                        {
                            // size is passed by reference, so on return it holds the byte count
                            // actually written, and only that many bytes are copied.
                            hr = sampleGrabber.GetCurrentBuffer(ref size, buf);
                            if (hr < 0)
                            {
                                Marshal.ThrowExceptionForHR(hr);
                            }
                            Marshal.Copy(buf, saveData, 0, size);
                        }
                        catch (Exception)
                        {
                            throw new Exception();
                        }
                    }
                    finally
                    {
                        Marshal.FreeCoTaskMem(buf);
                        buf = IntPtr.Zero;
                    }

                    int wid = videoInfoHeader.BmiHeader.Width;
                    int hei = videoInfoHeader.BmiHeader.Height;

                    // pinnedObjectのstride（横方向のをバイト数 ※4の倍数であれば大丈夫）
                    int stride = (videoInfoHeader.BmiHeader.BitCount / 8 * wid + 3) & ~3;

                    // 対象データをbyte[]から取り出す
                    GCHandle hnd = GCHandle.Alloc(saveData, GCHandleType.Pinned);
                    // The DIB stores rows bottom-up, so the pointer starts at the last row (offset
                    // (hei - 1) * stride). The negative stride below walks upward, producing a
                    // top-down image.
                    IntPtr pinnedObject = new IntPtr(hnd.AddrOfPinnedObject().ToInt32() + (hei - 1) * stride);

                    // 取得したデータでBitmapを作成
                    using (Bitmap source = new Bitmap(wid, hei, -stride, PixelFormat.Format24bppRgb, pinnedObject))
                    {
                        // The copy owns its own pixels, so the pinned array can be unpinned once
                        // source is disposed.
                        bitmap = new Bitmap(source);
                    }

                    //Bitmapの元となる、byte[]を解放
                    hnd.Free();
                }
                catch (Exception ex)
                {
                    throw new Exception("失敗しました。", ex);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Only the grabber and graph are released here. The other interface variables
                // refer to these same two objects.
                if (sampleGrabber != null)
                {
                    Marshal.ReleaseComObject(sampleGrabber);
                    sampleGrabber = null;
                }


                if (graphBuilder != null)
                {
                    Marshal.ReleaseComObject(graphBuilder);
                    graphBuilder = null;
                }
            }
            // Null whenever any step above threw, because the outer catch swallows every
            // exception.
            return bitmap;

        }
    }
}
