/*
 * Loads a canonical 16-bit stereo WAV into one sample list per channel, resamples those lists with
 * a read step that varies along the file, and writes or plays the result. Load must run before
 * CheckModifyParams and Modify. Modify fills the new lists, which Save and SoundPlayLooping read,
 * and SoundStop releases what SoundPlayLooping created. The parsed header is kept and written back
 * on output with only its two size fields changed. The resampled lists hold a forward pass
 * followed by its mirror, so Save can write either the forward half or the whole back-and-forth
 * loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.ComponentModel;

namespace MotornoisePitchFlattener {
	class WavIO{
		/// <summary>
		/// Holds the RIFF header fields in file order. Load fills it, and Save and
		/// createOutputBuffer write it back field by field in the same order.
		/// </summary>
		struct WavHeader {
			public byte[] riffID;
			public uint size;
			public byte[] wavID;
			public byte[] fmtID;
			public uint fmtSize;
			public ushort format;
			public ushort channels;
			public uint sampleRate;
			public uint bytePerSec;
			public ushort blockSize;
			public ushort bit;
			public byte[] dataID;
			public uint dataSize;
		}

		private WavHeader Header;
		/// <summary>
		/// lDataList and rDataList hold the loaded channels. The New lists hold the output of
		/// Modify and are what Save and playback use.
		/// </summary>
		private List<short> lDataList, rDataList, lNewDataList, rNewDataList;
		private MemoryStream listenStream;
		private SoundPlayer player;
		private int endFreq, startFreq, midFreq, lanczos;
		private string fileName, prevFileName;
		private int lastStartFreq, lastEndFreq, lastLanczos;

		/// <summary>
		/// Reads the header as one fixed sequence of fields with no chunk search, so it expects the
		/// fmt body to be exactly 16 bytes and to be followed directly by the data chunk.
		/// </summary>
		public void Load( string file ) {
			this.fileName = file;
			this.Header = new WavHeader();
			this.lDataList = new List<short>();
			this.rDataList = new List<short>();

			using( FileStream fs = new FileStream( this.fileName, FileMode.Open, FileAccess.Read ) ) {
				using( BinaryReader br = new BinaryReader( fs ) ) {
					try {
						this.Header.riffID = br.ReadBytes( 4 );
						this.Header.size = br.ReadUInt32();
						this.Header.wavID = br.ReadBytes( 4 );
						this.Header.fmtID = br.ReadBytes( 4 );
						this.Header.fmtSize = br.ReadUInt32();
						this.Header.format = br.ReadUInt16();
						this.Header.channels = br.ReadUInt16();
						this.Header.sampleRate = br.ReadUInt32();
						this.Header.bytePerSec = br.ReadUInt32();
						this.Header.blockSize = br.ReadUInt16();
						this.Header.bit = br.ReadUInt16();
						this.Header.dataID = br.ReadBytes( 4 );
						this.Header.dataSize = br.ReadUInt32();
						// For any other bit depth or channel count the sample lists stay empty,
						// but the loaded header is still kept.
						if( this.Header.bit != 16 || this.Header.channels != 2 ) {
							System.Windows.Forms.MessageBox.Show( "読み込めるフォーマットは16bit, ステレオのみです。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
							return;
						}
						// Each frame of blockSize bytes yields one left and one right sample. For
						// 16-bit stereo blockSize is 4, so a 4000-byte data chunk gives 1000
						// samples per channel.
						for( int i = 0; i < this.Header.dataSize / this.Header.blockSize; i++ ) {
							// The unsigned read cast to short restores the signed little-endian
							// PCM value, for example 0xFFFF becomes -1.
							this.lDataList.Add( ( short )br.ReadUInt16() );
							this.rDataList.Add( ( short )br.ReadUInt16() );
						}
					}
					finally {
						if( br != null )
							br.Close();
						if( fs != null )
							fs.Close();
					}
				}
			}
		}

		/// <summary>
		/// Returns false and changes nothing when the range, the kernel setting and the file all
		/// match the last accepted call. Otherwise it stores them and returns true. The first call
		/// after a load returns true because prevFileName starts out null.
		/// </summary>
		public bool CheckModifyParams( int start, int end, int param ) {
			if( start == this.startFreq && end == this.endFreq && this.prevFileName == this.fileName && param == this.lanczos )
				return false;
			this.prevFileName = this.fileName;
			this.startFreq = start;
			this.endFreq = end;
			// Integer division, so 1001 and 2000 give 1500, not 1500.5.
			this.midFreq = ( this.startFreq + this.endFreq ) / 2;
			this.lanczos = param;
			return true;
		}

		/// <summary>
		/// Walks a fractional read position i through the input and emits one interpolated sample
		/// per step, reporting progress to the worker. end is the last index that is valid in both
		/// channels.
		/// </summary>
		public void Modify( BackgroundWorker bw ) {
			bw.ReportProgress( 0 );
			this.lNewDataList = new List<short>();
			this.rNewDataList = new List<short>();
			double step = 0;
			double i = 0;
			int front = 0;
			int end = Math.Min( this.lDataList.Count, this.rDataList.Count ) - 1;
			do {
				// Linear mode blends the samples at front and front+1 by the fractional part of i.
				// front+1 stays in range because the loop only continues while i is below end.
				if( this.lanczos == 0 ) {
					// リニアリサイズ
					this.lNewDataList.Add( ( short )( this.lDataList[front] + ( this.lDataList[front + 1] - this.lDataList[front] ) * ( i - front ) ) );
					this.rNewDataList.Add( ( short )( this.rDataList[front] + ( this.rDataList[front + 1] - this.rDataList[front] ) * ( i - front ) ) );
				}
				else {
					// Lanczo3,4の場合
					this.lNewDataList.Add( ( short )LanczosResample( i, this.lDataList.ToArray(), this.lanczos ) );
					// Any non-zero value is used as the Lanczos window width a.
					this.rNewDataList.Add( ( short )LanczosResample( i, this.rDataList.ToArray(), this.lanczos ) );
				}
				// The step is midFreq divided by a value that rises linearly from startFreq at
				// position 0 to endFreq at end. With 1000 and 2000, midFreq is 1500, so the step
				// is 1.5 at the start and 0.75 at the end.
				step = ( this.midFreq / ( this.startFreq + ( this.endFreq - this.startFreq ) * ( i / end ) ) );
				i += step;
				front = ( int )i;

				// Reports only when the integer part of i is a multiple of 100, so reports arrive
				// intermittently.
				if( ( int )( i ) % 100 == 0 )
					bw.ReportProgress( ( int )( i / end * 100 ) );
			} while( i < end );
			bw.ReportProgress( 100 );
			int last = Math.Min( this.lNewDataList.Count, this.rNewDataList.Count ) - 1;
			// Appends the output in reverse, giving a forward pass and then a backward one:
			// [a,b,c] becomes [a,b,c,c,b,a]. Save without loop writes only the first half.
			for( int j = 0; j < last + 1; j++ ) {
				this.lNewDataList.Add( this.lNewDataList[last - j] );
				this.rNewDataList.Add( this.rNewDataList[last - j] );
			}
		}

		/// <summary>
		/// Same resampling and mirroring as the BackgroundWorker overload, but without progress
		/// reports.
		/// </summary>
		public void Modify() {
			this.lNewDataList = new List<short>();
			this.rNewDataList = new List<short>();
			double step = 0;
			double i = 0;
			int front = 0;
			int end = Math.Min( this.lDataList.Count, this.rDataList.Count ) - 1;
			do {
				if( this.lanczos == 0 ) {
					// リニアリサイズ
					this.lNewDataList.Add( ( short )( this.lDataList[front] + ( this.lDataList[front + 1] - this.lDataList[front] ) * ( i - front ) ) );
					this.rNewDataList.Add( ( short )( this.rDataList[front] + ( this.rDataList[front + 1] - this.rDataList[front] ) * ( i - front ) ) );
				}
				else {
					// Lanczo3,4の場合
					this.lNewDataList.Add( ( short )LanczosResample( i, this.lDataList.ToArray(), this.lanczos ) );
					this.rNewDataList.Add( ( short )LanczosResample( i, this.rDataList.ToArray(), this.lanczos ) );
				}
				step = ( this.midFreq / ( this.startFreq + ( this.endFreq - this.startFreq ) * ( i / end ) ) );
				i += step;
				front = ( int )i;
			} while( i < end );
			int last = Math.Min( this.lNewDataList.Count, this.rNewDataList.Count ) - 1;
			for( int j = 0; j < last + 1; j++ ) {
				this.lNewDataList.Add( this.lNewDataList[last - j] );
				this.rNewDataList.Add( this.rNewDataList[last - j] );
			}
		}

		/// <summary>
		/// With loop set, writes the full mirrored output; otherwise writes only the first half,
		/// which is the forward pass.
		/// </summary>
		public void Save( string fileName, bool loop ) {
			List<short> lSaveList = new List<short>();
			List<short> rSaveList = new List<short>();

			if( loop ) {
				for( int i = 0; i < Math.Min( this.lNewDataList.Count, this.rNewDataList.Count ); i++ ) {
					lSaveList.Add( this.lNewDataList[i] );
					rSaveList.Add( this.rNewDataList[i] );
				}
			}
			else {
				for( int i = 0; i < Math.Min( this.lNewDataList.Count, this.rNewDataList.Count ) / 2; i++ ) {
					lSaveList.Add( this.lNewDataList[i] );
					rSaveList.Add( this.rNewDataList[i] );
				}
			}
			// Four bytes per 16-bit stereo frame. The RIFF size adds the 36 header bytes that
			// follow the RIFF size field in a 44-byte header.
			this.Header.dataSize = ( uint )( Math.Max( lSaveList.Count, rSaveList.Count ) * 4 );
			this.Header.size = this.Header.dataSize + 36;
			using( FileStream fs = new FileStream( fileName, FileMode.Create, FileAccess.Write ) ) {
				using( BinaryWriter bw = new BinaryWriter( fs ) ) {
					try {
						bw.Write( this.Header.riffID );
						bw.Write( this.Header.size );
						bw.Write( this.Header.wavID );
						bw.Write( this.Header.fmtID );
						bw.Write( this.Header.fmtSize );
						bw.Write( this.Header.format );
						bw.Write( this.Header.channels );
						bw.Write( this.Header.sampleRate );
						bw.Write( this.Header.bytePerSec );
						bw.Write( this.Header.blockSize );
						bw.Write( this.Header.bit );
						bw.Write( this.Header.dataID );
						bw.Write( this.Header.dataSize );
						// The frame count comes from dataSize and the loaded blockSize. A channel
						// that runs short is padded with zeros.
						for( int i = 0; i < this.Header.dataSize / this.Header.blockSize; i++ ) {
							if( i < lSaveList.Count )
								bw.Write( ( UInt16 )lSaveList[i] );
							else
								bw.Write( ( UInt16 )0 );
							if( i < rSaveList.Count )
								bw.Write( ( UInt16 )rSaveList[i] );
							else
								bw.Write( ( UInt16 )0 );
						}
					}
					finally {
						if( bw != null )
							bw.Close();
						if( fs != null )
							fs.Close();
					}
				}
			}
		}

		/// <summary>
		/// Builds the whole WAV image in memory from the new lists and plays it in a loop. Modify
		/// must have run first.
		/// </summary>
		public void SoundPlayLooping() {
			this.listenStream = new MemoryStream();
			this.Header.dataSize = ( uint )( Math.Max( this.lNewDataList.Count, this.rNewDataList.Count ) * 4 );
			this.Header.size = this.Header.dataSize + 36;
			BinaryWriter bw = new BinaryWriter( this.listenStream );
			this.createOutputBuffer( bw );
			bw.Flush();
			// Rewinds so SoundPlayer reads the image starting from its RIFF header.
			this.listenStream.Seek( 0, SeekOrigin.Begin );
			this.player = new SoundPlayer( this.listenStream );
			this.player.PlayLooping();
		}
		private void createOutputBuffer( BinaryWriter bw ) {
			bw.Write( this.Header.riffID );
			bw.Write( this.Header.size );
			bw.Write( this.Header.wavID );
			bw.Write( this.Header.fmtID );
			bw.Write( this.Header.fmtSize );
			bw.Write( this.Header.format );
			bw.Write( this.Header.channels );
			bw.Write( this.Header.sampleRate );
			bw.Write( this.Header.bytePerSec );
			bw.Write( this.Header.blockSize );
			bw.Write( this.Header.bit );
			bw.Write( this.Header.dataID );
			bw.Write( this.Header.dataSize );
			for( int i = 0; i < this.Header.dataSize / this.Header.blockSize; i++ ) {
				if( i < this.lNewDataList.Count )
					bw.Write( ( UInt16 )this.lNewDataList[i] );
				else
					bw.Write( ( UInt16 )0 );
				if( i < this.rNewDataList.Count )
					bw.Write( ( UInt16 )this.rNewDataList[i] );
				else
					bw.Write( ( UInt16 )0 );
			}
		}
		/// <summary>
		/// Only valid after SoundPlayLooping, which creates player and listenStream.
		/// </summary>
		public void SoundStop() {
			this.player.Stop();
			this.player.Dispose();
			this.listenStream.Dispose();
		}

		/// <summary>
		/// Lanczos window a·sin(πx)·sin(πx/a)/(πx)², with the value at 0 returned as 1, the limit
		/// of that expression.
		/// </summary>
		public static double LanczosKernel( double x, int a ) {
			if( x == 0 ) return 1;
			return a * Math.Sin( x * Math.PI ) * Math.Sin( x * Math.PI / a ) / Math.Pow( ( x * Math.PI ), 2 );
		}

		/// <summary>
		/// Sums 2a taps around x, from floor(x)-a+1 to floor(x)+a, each weighted by the kernel at
		/// its distance from x. For a=3 and x=10.25 the indices are 8 to 13, with distances from
		/// 2.25 down to -2.75.
		/// </summary>
		public static double LanczosResample( double x, short[] s, int a ) {            // input : 座標、入力データ、補完幅
			double dec = x % 1;
			double output = 0;

			for( int i = 0; i < a * 2; i++ ) {
				try {
					output += s[( int )x - a + 1 + i] * LanczosKernel( dec - ( -a + 1 + i ), a );
				}
				catch {
					// A tap whose index falls outside the array throws and is skipped, so fewer
					// samples contribute near either end.
					continue;
				}
			}

			return output;
		}
	}
}
