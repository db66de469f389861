namespace Lorvolin.Bus.AdminConsole.AcDocument
{
   /// <summary>
   /// Common helpers of the camera setup library. The camera side shares its string helpers
   /// with the recorder side (SaRecStdAfx3), so the members here hand on to the same code.
   /// </summary>
   public partial class SaCamStdafx2
   {
      public SaCamStdafx2()
      {
      }

      /// <summary>
      /// Copies ss into pt when it is shorter than max characters; the same rule as
      /// SaRecStdAfx3.ssCharCopy.
      /// </summary>
      public static void ssCharCopy(ref string pt, string ss, int max)
      {
         SaRecStdAfx3.ssCharCopy(ref pt, ss, max);
      }
   }
}
