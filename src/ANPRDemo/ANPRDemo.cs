/*
 * Binds the recoanpr.dll functions through P/Invoke with ANSI strings, and names their integer
 * error codes and parameter indices. A caller gets a session from ANPR_Init and passes it to the
 * other calls, such as recognizing a DIB handle and then reading each plate's text and confidence
 * by index. The caller ends with ANPR_Done. Every function returns an int, and callers treat a
 * negative result as one of the ANPR_ERR_ codes.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace WindowsApplication1.ANPRDemo
{
	public class ANPRDemo
	{
		// Error codes
		public const int ANPR_ERR_OK = 0;
		/// <summary>
		/// Each failure code below is negative, so a caller can detect any failure with a single
		/// &lt; 0 test.
		/// </summary>
		public const int ANPR_ERR_INTERNALERROR = -1;
		public const int ANPR_ERR_INVALIDSESSION = -2;
		public const int ANPR_ERR_INVALIDDIBHANDLE = -3;
		public const int ANPR_ERR_INVALIDPLATEINDEX = -4;
		public const int ANPR_ERR_INVALIDCHARINDEX = -5;
		public const int ANPR_ERR_INVALIDCHARALTERNATIVEINDEX = -6;
		public const int ANPR_ERR_INVALIDPARAMETERINDEX = -7;
		public const int ANPR_ERR_INVALIDPARAMETERVALUE = -8;
		public const int ANPR_ERR_USAGESEXHAUSTED = -9;

		// ANPR parameters
		public const int ANPR_PAR_MAXPLATES = 0;
		public const int ANPR_PAR_MAXCHARALTERNATIVES = 1;
		public const int ANPR_PAR_MINCHARHEIGHT = 2;
		public const int ANPR_PAR_ADDPLATESCHEMA = 3;
		/// <summary>
		/// The indices jump from 3 to 10 and skip 11, so they cannot be walked as a contiguous
		/// range.
		/// </summary>
		public const int ANPR_PAR_ALLOWEDCHARS = 10;
		public const int ANPR_PAR_ALLOWED2LINES = 12;
		public const int ANPR_PAR_INCLUDEINCOMPLETE = 13;

		/// <summary>
		/// Writes the new session handle into SessionHandle; every other function here takes that
		/// handle first.
		/// </summary>
		[DllImport("recoanpr.dll", CharSet = CharSet.Ansi)]
		public extern static int ANPR_Init(
		   string Name,
		   string Key,
		   ref int SessionHandle);

        [DllImport("recoanpr.dll", CharSet = CharSet.Ansi)]
        public extern static int ANPR_Done(
            int Session);


        [DllImport("recoanpr.dll", CharSet = CharSet.Ansi)]
        public extern static int ANPR_Recognize(
            int Session,
            int DIBHandle);

        [DllImport("recoanpr.dll", CharSet = CharSet.Ansi)]
        public extern static int ANPR_GetNumPlates(
           int Session,
           ref int NumPlates);

        /// <summary>
        /// The StringBuilder is marshaled as a writable ANSI buffer limited by its Capacity, so
        /// allocate it large enough before calling.
        /// </summary>
        [DllImport("recoanpr.dll", CharSet = CharSet.Ansi)]
        public extern static int ANPR_GetPlateValue(
           int Session,
           int PlateIndex,
           StringBuilder Buffer);
        [DllImport("recoanpr.dll", CharSet = CharSet.Ansi)]
        public extern static int ANPR_GetPlateConfidence(
           int Session,
           int PlateIndex,
           ref int Confidence);
        /// <summary>
        /// The out order is Left, Top, Bottom, Right; arguments bind by position, so swapping the
        /// last two mixes up the edges.
        /// </summary>
        [DllImport("recoanpr.dll", CharSet = CharSet.Ansi)]
        public extern static int ANPR_GetPlateRect(
           int Session,
           int PlateIndex,
           ref int Left,
           ref int Top,
           ref int Bottom,
           ref int Right);
        [DllImport("recoanpr.dll", CharSet = CharSet.Ansi)]
        public extern static int ANPR_GetAltCharacterValue(
           int Session,
           int PlateIndex,
           int CharIndex,
           int AlternativeIndex,
           StringBuilder Buffer);
        [DllImport("recoanpr.dll", CharSet = CharSet.Ansi)]
        public extern static int ANPR_GetAltCharacterConfidence(
           int Session,
           int PlateIndex,
           int CharIndex,
           int AlternativeIndex,
           ref int Confidence);
        [DllImport("recoanpr.dll", CharSet = CharSet.Ansi)]
        public extern static int ANPR_SetParameter(
           int Session,
           int ParameterIndex,
           int ParameterValue);
        /// <summary>
        /// The handle written to DIBHandle pairs with ANPR_FreeImage, called with the same session.
        /// </summary>
        [DllImport("recoanpr.dll", CharSet = CharSet.Ansi)]
        public extern static int ANPR_LoadImage(
           int Session,
           string FileName,
           ref int DIBHandle);
        [DllImport("recoanpr.dll", CharSet = CharSet.Ansi)]
        public extern static int ANPR_FreeImage(
           int Session,
           int DIBHandle);
	}
}
