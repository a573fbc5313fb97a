// Stand-in for VXNFramework's image optimizer service: our own version that runs Debian's command-line
// tools (exiftool, pngquant, optipng, djpeg/cjpeg/jpegtran, gifsicle) on the file in place.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

namespace VXNFramework.Graphic
{
    /// <summary>
    /// Each step writes its tool's output to a new temp file beside the input and replaces the input
    /// with it only when the output is smaller. The status compares the file's size after the step
    /// with originalSize: smaller gives AfterFileUpdated, otherwise NothingOptimized; a missing or
    /// failing tool gives Failed and leaves the file as it was.
    /// </summary>
    public static class VXNAntelopeService
    {
        /// <summary>When true, ConvertJPEG and OptimizeJPEG always pass -optimize.</summary>
        public static bool MOZJPEGMODE;

        /// <summary>gifsicle's --color-method values.</summary>
        public enum ColorMethod
        {
            Diversity,
            BlendDiversity,
            MedianCut
        }

        private enum ToolOutcome
        {
            Written,
            NotSmaller,
            Failed
        }

        private delegate ToolOutcome Producer(string input, string output);

        /// <summary>
        /// Removes metadata with exiftool: EXIF (removeExif), the ICC profile (removeColorProfile),
        /// XMP, IPTC and comments (removeOtherMetadata). With no flag set nothing runs and the result
        /// is NothingOptimized. The status compares with the file's size before the call.
        /// </summary>
        public static AntelopeResult RemoveExifOrCCIWithExifTools(string file, bool removeExif, bool removeColorProfile, bool removeOtherMetadata)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return new AntelopeResult(ProcessStatus.Failed, 0);
            }
            long before = new FileInfo(file).Length;
            if (!removeExif && !removeColorProfile && !removeOtherMetadata)
            {
                return new AntelopeResult(ProcessStatus.NothingOptimized, before);
            }
            return RunStep(file, before, delegate(string input, string output)
            {
                File.Copy(input, output);
                List<string> args = new List<string>();
                args.Add("-overwrite_original");
                args.Add("-q");
                if (removeExif)
                {
                    args.Add("-EXIF:All=");
                }
                if (removeColorProfile)
                {
                    args.Add("-ICC_Profile:All=");
                }
                if (removeOtherMetadata)
                {
                    args.Add("-XMP:All=");
                    args.Add("-IPTC:All=");
                    args.Add("-Comment=");
                }
                args.Add(output);
                return RunTool("exiftool", args) == 0 ? ToolOutcome.Written : ToolOutcome.Failed;
            });
        }

        /// <summary>
        /// Lossy PNG quantization with pngquant. pngquant's exit codes 98/99 (quality not reached /
        /// not smaller) give NothingOptimized rather than Failed.
        /// </summary>
        public static AntelopeResult ConvertPNG(string file, int speed, int qualityMin, int qualityMax, bool verbose, long originalSize)
        {
            int low = Clamp(Math.Min(qualityMin, qualityMax), 0, 100);
            int high = Clamp(Math.Max(qualityMin, qualityMax), 0, 100);
            return RunStep(file, originalSize, delegate(string input, string output)
            {
                List<string> args = new List<string>();
                args.Add("--speed");
                args.Add(Number(Clamp(speed, 1, 11)));
                args.Add("--quality");
                args.Add(Number(low) + "-" + Number(high));
                args.Add("--force");
                if (verbose)
                {
                    args.Add("--verbose");
                }
                args.Add("--output");
                args.Add(output);
                args.Add(input);
                int exitCode = RunTool("pngquant", args);
                if (exitCode == 0)
                {
                    return ToolOutcome.Written;
                }
                if (exitCode == 98 || exitCode == 99)
                {
                    return ToolOutcome.NotSmaller;
                }
                return ToolOutcome.Failed;
            });
        }

        /// <summary>Lossless PNG recompression with optipng (-o 0..7, Adam7 interlacing when interlace).</summary>
        public static AntelopeResult OptimizePNG(string file, int level, bool interlace, bool verbose, long originalSize)
        {
            return RunStep(file, originalSize, delegate(string input, string output)
            {
                List<string> args = new List<string>();
                args.Add("-o" + Number(Clamp(level, 0, 7)));
                args.Add("-i");
                args.Add(interlace ? "1" : "0");
                if (verbose)
                {
                    args.Add("-v");
                }
                args.Add("-out");
                args.Add(output);
                args.Add(input);
                return RunTool("optipng", args) == 0 ? ToolOutcome.Written : ToolOutcome.Failed;
            });
        }

        /// <summary>
        /// Lossy JPEG re-encoding: djpeg to a temp PNM, then cjpeg at the given quality (1..100).
        /// The file's metadata (EXIF, ICC profile, XMP, comments...) is copied back onto the new file
        /// with exiftool, so only the image data changes.
        /// </summary>
        public static AntelopeResult ConvertJPEG(string file, int quality, bool progressive, bool arithmetic, bool optimize, long originalSize)
        {
            return RunStep(file, originalSize, delegate(string input, string output)
            {
                string pixels = NewTempPathBeside(input, ".pnm");
                try
                {
                    List<string> decode = new List<string>();
                    decode.Add("-outfile");
                    decode.Add(pixels);
                    decode.Add(input);
                    if (RunTool("djpeg", decode) != 0)
                    {
                        return ToolOutcome.Failed;
                    }

                    List<string> encode = new List<string>();
                    encode.Add("-quality");
                    encode.Add(Number(Clamp(quality, 1, 100)));
                    AddJpegFlags(encode, progressive, arithmetic, optimize);
                    encode.Add("-outfile");
                    encode.Add(output);
                    encode.Add(pixels);
                    if (RunTool("cjpeg", encode) != 0)
                    {
                        return ToolOutcome.Failed;
                    }

                    List<string> copyTags = new List<string>();
                    copyTags.Add("-q");
                    copyTags.Add("-q");
                    copyTags.Add("-overwrite_original");
                    copyTags.Add("-TagsFromFile");
                    copyTags.Add(input);
                    copyTags.Add("-all:all");
                    copyTags.Add("-ICC_Profile");
                    copyTags.Add(output);
                    return RunTool("exiftool", copyTags) == 0 ? ToolOutcome.Written : ToolOutcome.Failed;
                }
                finally
                {
                    DeleteQuietly(pixels);
                }
            });
        }

        /// <summary>Lossless JPEG optimization with jpegtran -copy all (metadata kept).</summary>
        public static AntelopeResult OptimizeJPEG(string file, bool progressive, bool arithmetic, bool optimize, long originalSize)
        {
            return RunStep(file, originalSize, delegate(string input, string output)
            {
                List<string> args = new List<string>();
                args.Add("-copy");
                args.Add("all");
                AddJpegFlags(args, progressive, arithmetic, optimize);
                args.Add("-outfile");
                args.Add(output);
                args.Add(input);
                return RunTool("jpegtran", args) == 0 ? ToolOutcome.Written : ToolOutcome.Failed;
            });
        }

        /// <summary>Lossy GIF optimization with gifsicle (-O1..3, color method, --lossy=N).</summary>
        public static AntelopeResult OptimizeGIF(string file, int level, bool interlace, ColorMethod colorMethod, int lossy, bool verbose, long originalSize)
        {
            return RunStep(file, originalSize, delegate(string input, string output)
            {
                List<string> args = new List<string>();
                args.Add("-O" + Number(Clamp(level, 1, 3)));
                args.Add(interlace ? "--interlace" : "--no-interlace");
                args.Add("--color-method=" + ColorMethodName(colorMethod));
                args.Add("--lossy=" + Number(Math.Max(lossy, 0)));
                if (verbose)
                {
                    args.Add("--verbose");
                }
                args.Add("-o");
                args.Add(output);
                args.Add(input);
                return RunTool("gifsicle", args) == 0 ? ToolOutcome.Written : ToolOutcome.Failed;
            });
        }

        /// <summary>Lossless GIF optimization with gifsicle (-O1..3).</summary>
        public static AntelopeResult OptimizeGIF(string file, int level, bool interlace, bool verbose, long originalSize)
        {
            return RunStep(file, originalSize, delegate(string input, string output)
            {
                List<string> args = new List<string>();
                args.Add("-O" + Number(Clamp(level, 1, 3)));
                args.Add(interlace ? "--interlace" : "--no-interlace");
                if (verbose)
                {
                    args.Add("--verbose");
                }
                args.Add("-o");
                args.Add(output);
                args.Add(input);
                return RunTool("gifsicle", args) == 0 ? ToolOutcome.Written : ToolOutcome.Failed;
            });
        }

        /// <summary>
        /// Runs produce(input, output) with a fresh temp output path beside the file, keeps the output
        /// when it is smaller than the file, and reports the file's size against originalSize.
        /// </summary>
        private static AntelopeResult RunStep(string file, long originalSize, Producer produce)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return new AntelopeResult(ProcessStatus.Failed, 0);
            }
            string input = Path.GetFullPath(file);
            string output = NewTempPathBeside(input, Path.GetExtension(input));
            try
            {
                ToolOutcome outcome;
                try
                {
                    outcome = produce(input, output);
                }
                catch (IOException)
                {
                    outcome = ToolOutcome.Failed;
                }
                catch (UnauthorizedAccessException)
                {
                    outcome = ToolOutcome.Failed;
                }
                if (outcome == ToolOutcome.Written && !File.Exists(output))
                {
                    outcome = ToolOutcome.Failed;
                }
                if (outcome == ToolOutcome.Failed)
                {
                    return new AntelopeResult(ProcessStatus.Failed, new FileInfo(input).Length);
                }
                if (outcome == ToolOutcome.Written)
                {
                    long outputSize = new FileInfo(output).Length;
                    if (outputSize > 0 && outputSize < new FileInfo(input).Length)
                    {
                        File.Copy(output, input, true);
                    }
                }
                long size = new FileInfo(input).Length;
                ProcessStatus status = size < originalSize ? ProcessStatus.AfterFileUpdated : ProcessStatus.NothingOptimized;
                return new AntelopeResult(status, size);
            }
            finally
            {
                DeleteQuietly(output);
            }
        }

        /// <summary>
        /// Runs tool with args, draining and discarding its output. Returns the exit code, or -1 when
        /// the tool could not be started (e.g. not installed).
        /// </summary>
        private static int RunTool(string tool, IList<string> args)
        {
            ProcessStartInfo info = new ProcessStartInfo(tool, JoinArguments(args));
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            try
            {
                using (Process process = new Process())
                {
                    process.StartInfo = info;
                    process.OutputDataReceived += IgnoreLine;
                    process.ErrorDataReceived += IgnoreLine;
                    process.Start();
                    process.StandardInput.Close();
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();
                    // The parameterless WaitForExit also waits until both outputs reach their end.
                    process.WaitForExit();
                    return process.ExitCode;
                }
            }
            catch (Win32Exception)
            {
                return -1;
            }
            catch (InvalidOperationException)
            {
                return -1;
            }
        }

        private static void IgnoreLine(object sender, DataReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Builds the Arguments string. Mono on Unix splits it like a POSIX shell, so each argument is
        /// single-quoted; on Windows the usual backslash/double-quote rules apply.
        /// </summary>
        private static string JoinArguments(IList<string> args)
        {
            bool unix = Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX;
            StringBuilder line = new StringBuilder();
            foreach (string arg in args)
            {
                if (line.Length > 0)
                {
                    line.Append(' ');
                }
                if (unix)
                {
                    line.Append('\'').Append(arg.Replace("'", "'\\''")).Append('\'');
                }
                else
                {
                    AppendWindowsArgument(line, arg);
                }
            }
            return line.ToString();
        }

        private static void AppendWindowsArgument(StringBuilder line, string arg)
        {
            line.Append('"');
            int backslashes = 0;
            foreach (char c in arg)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    line.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    line.Append('\\', backslashes);
                }
                backslashes = 0;
                line.Append(c);
            }
            line.Append('\\', backslashes * 2);
            line.Append('"');
        }

        private static void AddJpegFlags(List<string> args, bool progressive, bool arithmetic, bool optimize)
        {
            if (progressive)
            {
                args.Add("-progressive");
            }
            if (arithmetic)
            {
                args.Add("-arithmetic");
            }
            if (optimize || MOZJPEGMODE)
            {
                args.Add("-optimize");
            }
        }

        private static string ColorMethodName(ColorMethod method)
        {
            switch (method)
            {
                case ColorMethod.BlendDiversity:
                    return "blend-diversity";
                case ColorMethod.MedianCut:
                    return "median-cut";
                default:
                    return "diversity";
            }
        }

        /// <summary>A path in the same folder as file that does not exist yet (the tools create it).</summary>
        private static string NewTempPathBeside(string file, string extension)
        {
            string folder = Path.GetDirectoryName(file);
            string name = "~vxn" + Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + extension;
            return Path.Combine(folder, name);
        }

        private static void DeleteQuietly(string path)
        {
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        private static int Clamp(int value, int min, int max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        private static string Number(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
