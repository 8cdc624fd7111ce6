/*
 * Stand-in for Windows Media Player's ActiveX control (AxWMPLib) and its type library (WMPLib), a
 * device that cannot be had here. It keeps the player's real state - address, playlist, current
 * media and play state - and raises PlayStateChange when that state changes, but it plays no sound
 * and shows nothing. A WAV file's length is read from its own header; other media have none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined, wmppsStopped, wmppsPaused, wmppsPlaying, wmppsScanForward, wmppsScanReverse,
        wmppsBuffering, wmppsWaiting, wmppsMediaEnded, wmppsTransitioning, wmppsReady, wmppsReconnecting
    }

    public interface IWMPMedia
    {
        string name { get; }
        string sourceURL { get; }
        string durationString { get; }
    }

    public interface IWMPPlaylist
    {
        int count { get; }
        void appendItem(IWMPMedia pIWMPMedia);
        IWMPMedia get_Item(int lIndex);
    }

    public interface IWMPControls
    {
        void play();
        void pause();
        void stop();
        void fastForward();
        void next();
        void previous();
    }

    public class WindowsMediaPlayerClass
    {
        public IWMPMedia newMedia(string bstrURL)
        {
            return new Media(bstrURL);
        }
    }

    class Media : IWMPMedia
    {
        readonly string url;

        public Media(string url)
        {
            this.url = url;
        }

        public string name { get { return Path.GetFileNameWithoutExtension(url); } }

        public string sourceURL { get { return url; } }

        public string durationString
        {
            get
            {
                try
                {
                    using (BinaryReader r = new BinaryReader(File.OpenRead(url)))
                    {
                        if (new string(r.ReadChars(4)) != "RIFF") return "";
                        r.ReadInt32();
                        if (new string(r.ReadChars(4)) != "WAVE") return "";
                        int byteRate = 0;
                        while (r.BaseStream.Position < r.BaseStream.Length)
                        {
                            string chunk = new string(r.ReadChars(4));
                            int size = r.ReadInt32();
                            if (chunk == "data" && byteRate > 0)
                            {
                                TimeSpan length = TimeSpan.FromSeconds(Math.Ceiling((double)size / byteRate));
                                return length.ToString(@"mm\:ss");
                            }
                            if (chunk == "fmt ")
                            {
                                r.ReadBytes(8);
                                byteRate = r.ReadInt32();
                                size -= 12;
                            }
                            r.BaseStream.Seek(size + (size & 1), SeekOrigin.Current);
                        }
                    }
                }
                catch (Exception)
                {
                }
                return "";
            }
        }
    }

    class Playlist : IWMPPlaylist
    {
        internal readonly List<IWMPMedia> items = new List<IWMPMedia>();

        public int count { get { return items.Count; } }

        public void appendItem(IWMPMedia pIWMPMedia)
        {
            items.Add(pIWMPMedia);
        }

        public IWMPMedia get_Item(int lIndex)
        {
            return items[lIndex];
        }
    }
}

namespace AxWMPLib
{
    using WMPLib;

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control, IWMPControls
    {
        IWMPPlaylist playlist = new Playlist();
        int current = -1;
        WMPPlayState state = WMPPlayState.wmppsUndefined;

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public IWMPControls Ctlcontrols { get { return this; } }

        public WMPPlayState playState { get { return state; } }

        public IWMPMedia currentMedia { get { return current >= 0 ? playlist.get_Item(current) : null; } }

        /// <summary>
        /// Setting an address loads it as a one-item playlist and starts it, as the control does
        /// with its default autoStart.
        /// </summary>
        public string URL
        {
            get { return current >= 0 ? currentMedia.sourceURL : ""; }
            set
            {
                IWMPPlaylist single = new Playlist();
                single.appendItem(newMedia(value));
                currentPlaylist = single;
                play();
            }
        }

        public IWMPPlaylist currentPlaylist
        {
            get { return playlist; }
            set
            {
                playlist = value;
                current = playlist.count > 0 ? 0 : -1;
                SetState(current >= 0 ? WMPPlayState.wmppsReady : WMPPlayState.wmppsUndefined);
            }
        }

        public IWMPPlaylist newPlaylist(string bstrName, string bstrURL)
        {
            // Both arguments are ignored: the playlist gets no name and nothing is loaded from
            // bstrURL, where the real control names it and can fill it from that address.
            return new Playlist();
        }

        public IWMPMedia newMedia(string bstrURL)
        {
            return new Media(bstrURL);
        }

        public void play()
        {
            if (current >= 0 && state != WMPPlayState.wmppsPlaying)
            {
                // Once playing, the state stays wmppsPlaying until a call changes it: since no
                // media runs, this stub never reaches wmppsMediaEnded or moves on to the next item
                // by itself, as the real control does when a track finishes.
                SetState(WMPPlayState.wmppsPlaying);
            }
        }

        public void pause()
        {
            if (state == WMPPlayState.wmppsPlaying || state == WMPPlayState.wmppsScanForward)
            {
                SetState(WMPPlayState.wmppsPaused);
            }
        }

        public void stop()
        {
            if (state == WMPPlayState.wmppsPlaying || state == WMPPlayState.wmppsPaused || state == WMPPlayState.wmppsScanForward)
            {
                SetState(WMPPlayState.wmppsStopped);
            }
        }

        public void fastForward()
        {
            if (state == WMPPlayState.wmppsPlaying)
            {
                SetState(WMPPlayState.wmppsScanForward);
            }
        }

        public void next()
        {
            Skip(1);
        }

        public void previous()
        {
            Skip(-1);
        }

        void Skip(int step)
        {
            if (current < 0) return;
            current = (current + step + playlist.count) % playlist.count;
            if (state == WMPPlayState.wmppsPlaying || state == WMPPlayState.wmppsScanForward)
            {
                SetState(WMPPlayState.wmppsTransitioning);
                SetState(WMPPlayState.wmppsPlaying);
            }
        }

        void SetState(WMPPlayState newState)
        {
            if (newState == state) return;
            state = newState;
            if (PlayStateChange != null)
            {
                PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent((int)newState));
            }
        }
    }
}
