/*
 * Holds one person as two string members, a code and a full name, read and written by key through
 * the base type's GetMember and SetMember.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class SdtSDT_RESPONSABLE : GxUserType
   {
      public SdtSDT_RESPONSABLE( IGxContext context ) : base( context)
      {
      }

      public override string[] MemberNames
      {
         get {
            // These keys must match the strings used by the getters and setters below.
            return new string[] {"ResUseCod", "ResUseNomCom"} ;
         }

      }

      public string gxTpr_Resusecod
      {
         get {
            return GetMember( "ResUseCod") ;
         }

         set {
            SetMember( "ResUseCod", value);
         }

      }

      public string gxTpr_Resusenomcom
      {
         get {
            return GetMember( "ResUseNomCom") ;
         }

         set {
            SetMember( "ResUseNomCom", value);
         }

      }

   }

}
