/*
 * Holds a single string member, Recu_id, read and written by that key through the base type's
 * GetMember and SetMember; MemberNames reports it as the only member.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class SdtSDT_SEG_RECURSOS : GxUserType
   {
      public SdtSDT_SEG_RECURSOS( IGxContext context ) : base( context)
      {
      }

      public override string[] MemberNames
      {
         get {
            return new string[] {"Recu_id"} ;
         }

      }

      public string gxTpr_Recu_id
      {
         get {
            return GetMember( "Recu_id") ;
         }

         set {
            SetMember( "Recu_id", value);
         }

      }

   }

}
