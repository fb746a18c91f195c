/*
 * Parses RIFF WAV files into 16-bit stereo sample lists, writes them back, plays them, and
 * resamples them into new objects. WavHeader walks the chunk list to read header fields.
 * WaveContainer holds a header plus left and right sample lists, and UpdateHeader keeps the
 * header's size fields in step with the lists. WaveModifier derives new instances from a
 * container: Modify and FastModify produce a resampled copy with a read step that varies along the
 * file, and MakeLoop appends a mirrored copy, and none of them change the source object. Playback
 * uses an in-memory WAV image that Stop disposes.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Media;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MotornoisePitchFlattener {
	/// <summary>
	/// Header fields in file order. The path constructor walks every chunk, keeps the last fmt and
	/// data values it meets, and throws ArgumentException if the RIFF or WAVE tags do not match.
	/// </summary>
	public struct WavHeader{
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

		public WavHeader(string path) {
			// Starts from all-default fields so each one is assigned before use, as a struct
			// constructor requires. Fields of chunks that never appear stay null or zero.
			this = default( WavHeader );
			try{
				using( FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read) ) {
					using( BinaryReader br = new BinaryReader(fs) ) {
						try{
							this.riffID = br.ReadBytes( 4 );
							this.size = br.ReadUInt32();
							this.wavID = br.ReadBytes( 4 );
							if( !checkTag( this.riffID, "RIFF" ) || !checkTag( this.wavID, "WAVE" ) )
								throw new ArgumentException();
							byte[] tagID;
							uint size;
							// Each chunk is a 4-byte tag, a 4-byte size and a body. The loop runs
							// until the reader reports no more input.
							while(br.PeekChar() != -1) {
								tagID = br.ReadBytes( 4 );
								size = br.ReadUInt32();
								if( checkTag( tagID, "fmt " ) ) {
									this.fmtID = tagID;
									this.fmtSize = size;
									this.format = br.ReadUInt16();
									this.channels = br.ReadUInt16();
									this.sampleRate = br.ReadUInt32();
									this.bytePerSec = br.ReadUInt32();
									this.blockSize = br.ReadUInt16();
									this.bit = br.ReadUInt16();
									// Only the first 16 bytes of fmt are parsed. Any extension is
									// skipped so the next read starts at the following chunk.
									if( size > 16 ) fs.Seek( size - 16, SeekOrigin.Current );
								}
								else if( checkTag( tagID, "data" ) ) {
									this.dataID = tagID;
									this.dataSize = size;

									// Only the data size is recorded here; the sample bytes and
									// the pad byte of an odd-sized chunk are skipped so any
									// trailing chunks can still be parsed.
									fs.Seek( size + ( size & 1 ), SeekOrigin.Current );
								}
								else
									fs.Seek( size + ( size & 1 ), SeekOrigin.Current );
							}
						}
						catch {
							throw;
						}
					}
				}
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Compares exactly four bytes against the UTF-8 bytes of the tag. A short read from the
		/// stream fails the length check.
		/// </summary>
		private bool checkTag( byte[] tagArray, string tag ) {
			byte[] tarr = Encoding.UTF8.GetBytes( tag );

			if( tagArray.Length != 4 || tarr.Length != 4 ) return false;

			for( int i = 0; i < 4; i++ ) {
				if( tagArray[i] != tarr[i] ) return false;
			}

			return true;
		}
	}

	/// <summary>
	/// Owns one header and a left and a right list of signed 16-bit samples. Every output path
	/// writes 16-bit stereo PCM from them.
	/// </summary>
	class WaveContainer{
		protected WavHeader header;
		protected List<short> lDataList, rDataList;
		protected MemoryStream listenStream;
		protected SoundPlayer player;

		public List<short> LeftWaveData{
			get { return this.lDataList; }
			set { this.lDataList = value; }
		}
		public List<short> RightWaveData{
			get { return this.rDataList; }
			set { this.rDataList = value; }
		}
		public WavHeader Header{
			get { return this.header; }
			set { this.header = value; }
		}

		/// <summary>
		/// Describes an empty 44.1 kHz 16-bit stereo PCM file. 176400 bytes per second is 44100
		/// frames of 4 bytes, and a size of 36 is the header with no data.
		/// </summary>
		public WaveContainer() {
			this.header.riffID = Encoding.UTF8.GetBytes( "RIFF" );
			this.header.size = 36;
			this.header.wavID = Encoding.UTF8.GetBytes( "WAVE" );
			this.header.fmtID = Encoding.UTF8.GetBytes( "fmt " );
			this.header.fmtSize = 16;
			this.header.format = 1;
			this.header.channels = 2;
			this.header.sampleRate = 44100;
			this.header.bytePerSec = 176400;
			this.header.blockSize = 4;
			this.header.bit = 16;
			this.header.dataID = Encoding.UTF8.GetBytes( "data" );
			this.header.dataSize = 0;
			this.lDataList = new List<short>();
			this.rDataList = new List<short>();
		}

		public WaveContainer( string path ) : this() {
			this.Load( path );
		}

		/// <summary>
		/// Keeps references to the given lists rather than copying them, then recomputes the sizes
		/// from them.
		/// </summary>
		public WaveContainer( WavHeader header, List<short> l, List<short> r ){
			this.header = header;
			this.lDataList = l;
			this.rDataList = r;
			this.UpdateHeader();
		}

		/// <summary>
		/// Copies the samples element by element. The header is copied as a struct, so its tag
		/// arrays are shared with wc.
		/// </summary>
		public WaveContainer( WaveContainer wc ) {
			this.header = wc.header;
			this.lDataList = new List<short>();
			this.rDataList = new List<short>();
			foreach( short s in wc.LeftWaveData ) {
				this.lDataList.Add( s );
			}
			foreach( short s in wc.RightWaveData ) {
				this.rDataList.Add( s );
			}
			this.UpdateHeader();
		}

		private bool checkTag( byte[] tagArray, string tag ) {
			byte[] tarr = Encoding.UTF8.GetBytes( tag );

			if( tagArray.Length != 4 || tarr.Length != 4 ) return false;

			for( int i = 0; i < 4; i++ ) {
				if( tagArray[i] != tarr[i] ) return false;
			}

			return true;
		}

		/// <summary>
		/// Any supported input is converted to 16-bit stereo in memory; mono is duplicated into
		/// both channels. Shows a message box and returns false on a bad tag, missing data chunk,
		/// unsupported channel count, format or bit depth, or any exception.
		/// </summary>
		public bool Load( string path ) {
			// Parses into the locals h, l and r and assigns them to the fields only at the end, so
			// any failure leaves the object as it was.
			WavHeader h = new WavHeader();
			List<short> l = new List<short>(), r = new List<short>();
			bool success = false;

			try {
				using( FileStream fs = new FileStream( path, FileMode.Open, FileAccess.Read ) ) {
					using( BinaryReader br = new BinaryReader( fs ) ) {
						try{
							h.riffID = br.ReadBytes( 4 );
							h.size = br.ReadUInt32();
							h.wavID = br.ReadBytes( 4 );
							if( !checkTag( h.riffID, "RIFF" ) || !checkTag( h.wavID, "WAVE" ) ) {
								MessageBox.Show( path + "は有効なWavファイルではありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning );
								return false;
							}
							// Remembers where the sample bytes start, so the walk can continue
							// past the data chunk and still come back to read them.
							long dataChunkPosition = -1;
							byte[] tagID;
							uint size;
							while( br.PeekChar() != -1 ) {
								tagID = br.ReadBytes( 4 );
								size = br.ReadUInt32();
								if(checkTag( tagID, "fmt " )) {
									h.fmtID = tagID;
									h.fmtSize = size;
									h.format = br.ReadUInt16();
									h.channels = br.ReadUInt16();
									h.sampleRate = br.ReadUInt32();
									h.bytePerSec = br.ReadUInt32();
									h.blockSize = br.ReadUInt16();
									h.bit = br.ReadUInt16();
									if( size > 16 ) fs.Seek( size - 16, SeekOrigin.Current );
								}
								else if( checkTag( tagID, "data" ) ) {
									h.dataID = tagID;
									h.dataSize = size;

									dataChunkPosition = fs.Position;
									// Skips the body plus one pad byte when the size is odd,
									// because RIFF chunks are word-aligned.
									fs.Seek( size + ( size & 1 ), SeekOrigin.Current );
								}
								else
									fs.Seek( size + ( size & 1 ), SeekOrigin.Current );
							}
							if( dataChunkPosition != -1 )
								fs.Seek( dataChunkPosition, SeekOrigin.Begin );
							else {
								MessageBox.Show( "ファイルの読み込みに失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning );
								return false;
							}
							// Accepts mono or stereo, with either integer PCM (format 1) at 8, 16,
							// 24 or 32 bits or IEEE float (format 3) at 32 or 64 bits.
							if( ( h.channels == 1 || h.channels == 2 ) && ( h.format == 1 && ( h.bit == 8 || h.bit == 16 || h.bit == 24 || h.bit == 32 ) || h.format == 3 && ( h.bit == 32 || h.bit == 64 ) ) ) {
								if( h.format == 1 ) {
									if( h.bit == 8 ) {
										// The frame count uses the file's own blockSize, which is
										// why the header is rewritten only after all samples are
										// read.
										for( int i = 0; i < h.dataSize / h.blockSize; i++ ) {
											// 8-bit PCM is unsigned, so subtracting 0x80 centres
											// it and the shift moves it into the top byte: 0xFF
											// gives 32512 and 0x00 gives -32768.
											short left = ( short )( ( br.ReadByte() - 0x80 ) << 8 );
											l.Add( left );
											if( h.channels == 2 ) {
												short right = ( short )( ( br.ReadByte() - 0x80 ) << 8 );
												r.Add( right );
											}
										}
									}
									else if( h.bit == 16 ) {
										for( int i = 0; i < h.dataSize / h.blockSize; i++ ) {
											l.Add( ( short )br.ReadUInt16() );
											if( h.channels == 2 )
												r.Add( ( short )br.ReadUInt16() );
										}
									}
									else if( h.bit == 24 ) {
										for( int i = 0; i < h.dataSize / h.blockSize; i++ ) {
											// Skips the least significant byte of each
											// little-endian 24-bit sample and keeps the upper 16
											// bits.
											fs.Seek( 1, SeekOrigin.Current );
											l.Add( ( short )br.ReadUInt16() );
											if( h.channels == 2 ) {
												fs.Seek( 1, SeekOrigin.Current );
												r.Add( ( short )br.ReadUInt16() );
											}
										}
									}
									else if( h.bit == 32 ) {
										for( int i = 0; i < h.dataSize / h.blockSize; i++ ) {
											// Works the same way for 32-bit samples, dropping the
											// low two bytes.
											fs.Seek( 2, SeekOrigin.Current );
											l.Add( ( short )br.ReadUInt16() );
											if( h.channels == 2 ) {
												fs.Seek( 2, SeekOrigin.Current );
												r.Add( ( short )br.ReadUInt16() );
											}
										}
									}
								}
								else if( h.format == 3 ) {
									if( h.bit == 32 ) {
										for( int i = 0; i < h.dataSize / h.blockSize; i++ ) {
											// Scales the float by 32768 and subtracts 0.5 before
											// the cast truncates: 0.5 becomes 16383.5 and then
											// 16383.
											l.Add( ( short )( br.ReadSingle() * 32768 - 0.5 ) );
											if( h.channels == 2 )
												r.Add( ( short )( br.ReadSingle() * 32768 - 0.5 ) );
										}
									}
									else if( h.bit == 64 ) {
										for( int i = 0; i < h.dataSize / h.blockSize; i++ ) {
											l.Add( ( short )( br.ReadDouble() * 32768 - 0.5 ) );
											if( h.channels == 2 )
												r.Add( ( short )( br.ReadDouble() * 32768 - 0.5 ) );
										}
									}
								}
							}
							else {
								MessageBox.Show( path + "は非対応のデータ形式のWavファイルです。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning );
								return false;
							}
							// Mono input fills only l, so the right channel becomes a copy of it.
							if( h.channels == 1 ) r = new List<short>( l );
							// These fields are rewritten after all reads because the loops above
							// depend on the original blockSize.
							h.format = 1;
							h.bytePerSec = h.sampleRate * 4;
							h.blockSize = 4;
							h.bit = 16;
							h.channels = 2;
							success = true;
						}
						catch {
							success = false;
							throw;
						}
						finally{
							if( br != null ) br.Close();
							if( fs != null ) fs.Close();
						}
					}
				}
			}
			catch {
				MessageBox.Show( "ファイルの読み込みに失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return false;
			}
			
			this.header = h;
			// Set to 16 because output writes only the 16 standard fmt bytes.
			this.header.fmtSize = 16;
			this.lDataList = l;
			this.rDataList = r;
			this.UpdateHeader();

			return success;
		}

		/// <summary>
		/// Recomputes the sizes first so the header matches the lists. Returns true after writing;
		/// an exception from the stream propagates to the caller.
		/// </summary>
		public bool Save( string path ) {
			bool success = false;
			this.UpdateHeader();
			using( FileStream fs = new FileStream( path, FileMode.Create, FileAccess.Write ) ) {
				using( BinaryWriter bw = new BinaryWriter( fs ) ) {
					try{
						bw.Write( this.header.riffID );
						bw.Write( this.header.size );
						bw.Write( this.header.wavID );
						bw.Write( this.header.fmtID );
						bw.Write( this.header.fmtSize );
						bw.Write( this.header.format );
						bw.Write( this.header.channels );
						bw.Write( this.header.sampleRate );
						bw.Write( this.header.bytePerSec );
						bw.Write( this.header.blockSize );
						bw.Write( this.header.bit );
						bw.Write( this.header.dataID );
						bw.Write( this.header.dataSize );
						// Zero-pads whichever channel is shorter than the other.
						for( int i = 0; i < this.header.dataSize / this.header.blockSize; i++ ) {
							if( i < this.lDataList.Count )
								bw.Write( ( UInt16 )this.lDataList[i] );
							else
								bw.Write( ( UInt16 )0 );
							if( i < this.rDataList.Count )
								bw.Write( ( UInt16 )this.rDataList[i] );
							else
								bw.Write( ( UInt16 )0 );
						}
						success = true;
					}
					catch {
						success = false;
						throw;
					}
					finally{
						if( bw != null ) bw.Close();
						if( fs != null ) fs.Close();
					}
				}
			}
			return success;
		}

		/// <summary>
		/// dataSize follows the longer channel at 4 bytes per frame. For example, 1000 left and 998
		/// right samples give 4000 and 4036, and the last two right samples are written as zeros.
		/// </summary>
		public void UpdateHeader() {
			this.header.dataSize = ( uint )( Math.Max( this.lDataList.Count, this.rDataList.Count ) * 4 );
			this.header.size = this.header.dataSize + 36;
		}

		/// <summary>
		/// Each call replaces player and listenStream with new instances built from a fresh WAV
		/// image, and Stop acts on the latest ones.
		/// </summary>
		public void Play( bool loop ) {
			this.listenStream = new MemoryStream();
			this.UpdateHeader();
			BinaryWriter bw = new BinaryWriter( this.listenStream );
			this.createOutputBuffer( bw );
			bw.Flush();
			// Rewinds so the player reads from the RIFF header.
			this.listenStream.Seek( 0, SeekOrigin.Begin );
			this.player = new SoundPlayer( this.listenStream );
			if( loop )
				this.player.PlayLooping();
			else
				this.player.Play();
		}
		public void Play() {
			this.Play( false );
		}
		public void PlayLooping() {
			this.Play( true );
		}
		/// <summary>
		/// Writes the header and interleaved left/right frames in the same layout as Save.
		/// </summary>
		private void createOutputBuffer( BinaryWriter bw ) {
			bw.Write( this.header.riffID );
			bw.Write( this.header.size );
			bw.Write( this.header.wavID );
			bw.Write( this.header.fmtID );
			bw.Write( this.header.fmtSize );
			bw.Write( this.header.format );
			bw.Write( this.header.channels );
			bw.Write( this.header.sampleRate );
			bw.Write( this.header.bytePerSec );
			bw.Write( this.header.blockSize );
			bw.Write( this.header.bit );
			bw.Write( this.header.dataID );
			bw.Write( this.header.dataSize );
			for( int i = 0; i < this.header.dataSize / this.header.blockSize; i++ ) {
				if( i < this.lDataList.Count )
					bw.Write( ( UInt16 )this.lDataList[i] );
				else
					bw.Write( ( UInt16 )0 );
				if( i < this.rDataList.Count )
					bw.Write( ( UInt16 )this.rDataList[i] );
				else
					bw.Write( ( UInt16 )0 );
			}
		}
		/// <summary>
		/// Does nothing if Play has never run.
		/// </summary>
		public void Stop() {
			if( this.player == null || this.listenStream == null ) return;
			this.player.Stop();
			this.player.Dispose();
			this.listenStream.Dispose();
		}

		/// <summary>
		/// Returns a complete WAV image. Its position is left at the end, so a reader must seek to
		/// 0 first.
		/// </summary>
		public MemoryStream GetMemoryStream() {
			this.UpdateHeader();
			MemoryStream stream = new MemoryStream();
			// leaveOpen keeps the returned stream usable after the writer is closed.
			using( BinaryWriter bw = new BinaryWriter( stream, Encoding.UTF8, true ) ) {
				try{
					this.createOutputBuffer( bw );
					bw.Flush();
				}
				catch {
					throw;
				}
				finally {
					bw.Close();
				}
			}
			return stream;
		}
	}

	/// <summary>
	/// Adds resampling and looping. Each operation returns a new WaveModifier built from the
	/// current header and leaves this one unchanged.
	/// </summary>
	class WaveModifier : WaveContainer{
		
		ModifyParams prevParams;

		public WaveModifier() : base(){
		}
		public WaveModifier( string path ) : base( path ) {
		}
		public WaveModifier( WavHeader header, List<short> l, List<short> r ) : base( header, l, r ) {
		}

		/// <summary>
		/// Walks a fractional read position through the input, emitting one interpolated sample per
		/// step and reporting progress to the worker. end is the last index valid in both channels.
		/// A linear front+1 read stays in range because the loop only continues while the position
		/// is below end.
		/// </summary>
		public WaveModifier Modify( ModifyParams parameter, BackgroundWorker bw ){
			bw.ReportProgress( 0 );
			List<short> lDataList = new List<short>();
			List<short> rDataList = new List<short>();
			double step = 0;
			double i = 0;
			int front = 0;
			int end = Math.Min( this.lDataList.Count, this.rDataList.Count ) - 1;

			int lanczos = parameter.LanczosParam;
			int startFreq = parameter.StartFreq;
			int endFreq = parameter.EndFreq;

			// The sum is halved in integer arithmetic before it is widened, so 1001 and 2000 give
			// 1500.
			double midFreq = ( startFreq + endFreq ) / 2;
			do {
				if( lanczos == 0 ) {
					// リニアリサイズ
					lDataList.Add( ( short )( this.lDataList[front] + ( this.lDataList[front + 1] - this.lDataList[front] ) * ( i - front ) ) );
					rDataList.Add( ( short )( this.rDataList[front] + ( this.rDataList[front + 1] - this.rDataList[front] ) * ( i - front ) ) );
				}
				else {
					// Lanczo3,4の場合
					lDataList.Add( ( short )LanczosResample( i, this.lDataList, lanczos ) );
					rDataList.Add( ( short )LanczosResample( i, this.rDataList, lanczos ) );
				}
				// The step is midFreq over a value rising linearly from startFreq at 0 to endFreq
				// at end. With 1000 and 2000 it is 1.5 at the start and 0.75 at the end, so fewer
				// outputs are made per input sample early on than late.
				step = ( midFreq / ( startFreq + ( endFreq - startFreq ) * ( i / end ) ) );
				i += step;
				front = ( int )i;

				// Reports only when the integer part of the position is a multiple of 100.
				if( ( int )( i ) % 100 == 0 )
					bw.ReportProgress( ( int )( i / end * 100 ) );
			} while( i < end );
			bw.ReportProgress( 100 );

			// The constructor recomputes the size fields from the new lists.
			return new WaveModifier( this.header, lDataList, rDataList );
		}

		/// <summary>
		/// A first pass computes the same read positions as Modify, so the output length is known
		/// and the arrays can be allocated up front. A second pass then interpolates each position,
		/// with progress based on the output index.
		/// </summary>
		public WaveModifier FastModify( ModifyParams parameter, BackgroundWorker bw ) {
			bw.ReportProgress( 0 );

			double step = 0;
			double i = 0;
			int end = Math.Min( this.lDataList.Count, this.rDataList.Count ) - 1;

			int lanczos = parameter.LanczosParam;
			int startFreq = parameter.StartFreq;
			int endFreq = parameter.EndFreq;

			double midFreq = ( startFreq + endFreq ) / 2;

			List<double> timelist = new List<double>();
			do{
				timelist.Add( i );
				step = ( midFreq / ( startFreq + ( endFreq - startFreq ) * ( i / end ) ) );
				i += step;
			} while( i < end );

			int count = timelist.Count;
			short[] lDataArray = new short[count];
			short[] rDataArray = new short[count];
			for( int j = 0; j < count; j++ ) {

				if( lanczos == 0 ) {
					// リニアリサイズ
					int front = ( int )timelist[j];
					lDataArray[j] = ( short )( this.lDataList[front] + ( this.lDataList[front + 1] - this.lDataList[front] ) * ( timelist[j] - front ) );
					rDataArray[j] = ( short )( this.rDataList[front] + ( this.rDataList[front + 1] - this.rDataList[front] ) * ( timelist[j] - front ) );
				}
				else {
					// Lanczo3,4の場合
					lDataArray[j] = ( short )LanczosResample( timelist[j], this.lDataList, lanczos );
					rDataArray[j] = ( short )LanczosResample( timelist[j], this.rDataList, lanczos );
				}
				// Reports every 100 outputs as a percentage of count.
				if( j % 100 == 0 )
					bw.ReportProgress( ( int )( ( double )j / count * 100.0 ) );
			}

			bw.ReportProgress( 100 );

			return new WaveModifier( this.header, new List<short>( lDataArray ), new List<short>( rDataArray ) );
		}

		/// <summary>
		/// Appends a reversed copy so playback goes forward and then back: [a,b,c] becomes
		/// [a,b,c,c,b,a], with the last sample repeated at the turn.
		/// </summary>
		public WaveModifier MakeLoop() {
			List<short> lDataList = this.clone( this.lDataList );
			List<short> rDataList = this.clone( this.rDataList );

			int end = Math.Min( lDataList.Count, rDataList.Count ) - 1;
			for( int i = 0; i < end + 1; i++ ) {
				lDataList.Add( lDataList[end - i] );
				rDataList.Add( rDataList[end - i] );
			}
			return new WaveModifier( this.header, lDataList, rDataList );
		}

		/// <summary>
		/// Element-by-element copy, so MakeLoop never alters the lists it reads.
		/// </summary>
		private List<short> clone( List<short> list ) {
			List<short> output = new List<short>();
			foreach( short s in list ) {
				output.Add( s );
			}
			return output;
		}

		/// <summary>
		/// Lanczos window a·sin(πx)·sin(πx/a)/(πx)². At 0 it returns 1, the limit of that
		/// expression.
		/// </summary>
		public static double LanczosKernel( double x, int a ) {
			if( x == 0 ) return 1;
			return a * Math.Sin( x * Math.PI ) * Math.Sin( x * Math.PI / a ) / Math.Pow( ( x * Math.PI ), 2 );
		}

		/// <summary>
		/// Sums 2a taps from floor(x)-a+1 to floor(x)+a, each weighted by the kernel at its
		/// distance from x. For a=3 and x=10.25 the indices are 8 to 13, with distances from 2.25
		/// down to -2.75. Out-of-range taps throw and are skipped.
		/// </summary>
		public static double LanczosResample( double x, short[] s, int a ) {            // input : 座標、入力データ、補完幅
			double dec = x % 1;
			double output = 0;

			for( int i = 0; i < a * 2; i++ ) {
				try {
					output += s[( int )x - a + 1 + i] * LanczosKernel( dec - ( -a + 1 + i ), a );
				}
				catch {
					continue;
				}
			}

			return output;
		}

		/// <summary>
		/// List version of the sum, with the 2a taps evaluated in parallel. Taps outside the list
		/// throw and are dropped, so samples near the edges use fewer terms.
		/// </summary>
		public static double LanczosResample( double x, List<short> s, int a ) {            // input : 座標、入力データ、補完幅
			double dec = x % 1;
			double output = 0;
			object obj = new object();
			Parallel.For( 0, a * 2,
				i => {
					try {
						double temp = s[( int )x - a + 1 + i] * LanczosKernel( dec - ( -a + 1 + i ), a );
						// The lock serialises updates to the shared total. Because the additions
						// happen in no fixed order, the lowest bits of the sum can differ between
						// runs.
						lock( obj ) {
							output += temp;
						}
					}
					catch {
						return;
					}
				}
			);

			return output;
		}
	}
}
