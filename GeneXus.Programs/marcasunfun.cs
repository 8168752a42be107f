/*
 * Renders one row of the Grdmarcas grid on the server and hands it to GrdmarcasContainer.
 * sendrow_542 first picks the row's background style, color and CSS line class from
 * subGrdmarcas_Backcolorstyle and the parity of the row counter nGXsfl_54_idx. It then visits
 * every column in a fixed order. For each one it writes raw td markup when the container is
 * wrapped, then registers the cell on GrdmarcasRow through AddColumnProperties as an "edit" field
 * or a "bitmap" button. The class fields TempTags, ROClassString, ClassString, StyleString and
 * sImgUrl are scratch state that each cell overwrites, so every cell sets them right before its
 * own call. After the last cell the row is added to the container, and the counter and its
 * zero-padded text form sGXsfl_54_idx move on to the next row.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds every cell for the row at the current nGXsfl_54_idx and leaves the counter pointing
      /// at the following row, so a caller invokes it once per record in display order. It reads,
      /// but never computes, the AV value fields and the edtav..._Enabled, _Visible, _Backcolor,
      /// _Forecolor and _Jsonclick fields. Those must already hold this row's data when the method
      /// is called, because each cell copies them at the moment its AddColumnProperties call runs.
      /// </summary>
      protected void sendrow_542( )
      {
         // Runs while the counter still holds this row's index. The method calls it again as its
         // last step, after the counter has advanced, so whatever it derives from nGXsfl_54_idx is
         // current while these cells are built and again before the next call. Dropping either
         // call would leave one of those two moments working from a stale index.
         SubsflControlProps_542( ) ;
         // Called after the first SubsflControlProps_542 call and before GrdmarcasRow exists, so
         // anything it places in shared fields is already set when the cells below read them.
         WB4J0( ) ;
         // A fresh row object is taken from the container on every call. All cells below attach to
         // this object, and it is passed to GrdmarcasContainer.AddRow only at the end, after the
         // integrity hashes are sent.
         GrdmarcasRow = GXWebRow.GetNew(context,GrdmarcasContainer);
         // subGrdmarcas_Backcolorstyle selects one of four background schemes, numbered 0 to 3.
         // Any other value matches no branch. In that case subGrdmarcas_Backstyle,
         // subGrdmarcas_Backcolor and subGrdmarcas_Linesclass keep whatever the previous row or
         // earlier code left in them.
         if ( subGrdmarcas_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdmarcas_Backstyle = 0;
            // An empty subGrdmarcas_Class leaves Linesclass untouched rather than producing a bare
            // suffix. With Class "Grid" the lines class becomes "GridOdd" for every row in this
            // scheme, because parity is not checked in this branch.
            if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
            {
               subGrdmarcas_Linesclass = subGrdmarcas_Class+"Odd";
            }
         }
         else if ( subGrdmarcas_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdmarcas_Backstyle = 0;
            // The uniform scheme copies the single value subGrdmarcas_Allbackcolor to every row,
            // so changing that one field recolors all rows alike. The lines class takes the
            // "Uniform" suffix.
            subGrdmarcas_Backcolor = subGrdmarcas_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
            {
               subGrdmarcas_Linesclass = subGrdmarcas_Class+"Uniform";
            }
         }
         else if ( subGrdmarcas_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdmarcas_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
            {
               subGrdmarcas_Linesclass = subGrdmarcas_Class+"Odd";
            }
            // The header scheme sets Backstyle 1 and the fixed value 0xFFFFFF for every row. Like
            // scheme 0 it always uses the "Odd" suffix, whatever the row index.
            subGrdmarcas_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrdmarcas_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdmarcas_Backstyle = 1;
            // The report scheme alternates on the parity of nGXsfl_54_idx. Index 4 leaves
            // remainder 0, so the row gets 0xF5F5F5 and the "Even" suffix. Index 5 leaves
            // remainder 1, so it takes the else branch with 0xFFFFFF and "Odd". When the wrap at
            // the end of this method has reset the counter to 1, the next row takes the odd
            // branch.
            if ( ((int)((nGXsfl_54_idx) % (2))) == 0 )
            {
               subGrdmarcas_Backcolor = (int)(0xF5F5F5);
               if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
               {
                  subGrdmarcas_Linesclass = subGrdmarcas_Class+"Even";
               }
            }
            else
            {
               subGrdmarcas_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
               {
                  subGrdmarcas_Linesclass = subGrdmarcas_Class+"Odd";
               }
            }
         }
         // When GetWrapped() returns 1, this method writes the row's tr and td markup straight to
         // the response through context.WriteHtmlText. With any other value, only the properties
         // registered on GrdmarcasRow describe the row. Every cell below repeats the same test, so
         // each raw td is emitted immediately before that cell's properties are added.
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\"Grid\" style=\"\"") ;
            // The gxrow attribute carries the zero-padded counter text, for example "0003" for row
            // 3. The same string is embedded in the edit cells' focus handlers and in the button
            // event names, so the markup and the handlers all name one row id.
            context.WriteHtmlText( " gxrow=\""+sGXsfl_54_idx+"\">") ;
         }
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // The td bgcolor comes from edtavMarfechastr_Backcolor through context.BuildHTMLColor,
            // so the column's own background color also paints the wrapping cell in wrapped mode.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavMarfechastr_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarfechastr_Enabled!=0)&&(edtavMarfechastr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 55,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Registers the first visible text column. The value is RTrim of AV90MarFechaStr, so
         // trailing blanks never reach the browser. The inline style always sets color from
         // edtavMarfechastr_Forecolor, and adds background-color only when
         // edtavMarfechastr_Backcolor is not -1. A Backcolor of -1 therefore yields just the color
         // part, leaving the background to the row class. The onblur handler is emitted under the
         // same enabled-and-visible test as the onfocus.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarfechastr_Internalname,StringUtil.RTrim( AV90MarFechaStr),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarfechastr_Enabled!=0)&&(edtavMarfechastr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,55);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarfechastr_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavMarfechastr_Forecolor)+";"+(-1==edtavMarfechastr_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavMarfechastr_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarfechastr_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Same pattern for the column fed by AV87MarDiaSemanaCorta: when wrapped, a
            // left-aligned cell painted with edtavMardiasemanacorta_Backcolor.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavMardiasemanacorta_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMardiasemanacorta_Enabled!=0)&&(edtavMardiasemanacorta_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 56,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Text column for AV87MarDiaSemanaCorta with handler number 56. Apart from its own name,
         // value, colors and handler number, its argument list differs from the previous text
         // column in a single size value, 3 where that column passes 10.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMardiasemanacorta_Internalname,StringUtil.RTrim( AV87MarDiaSemanaCorta),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMardiasemanacorta_Enabled!=0)&&(edtavMardiasemanacorta_Visible!=0) ? " onblur=\";gx.evt.onblur(this,56);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMardiasemanacorta_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavMardiasemanacorta_Forecolor)+";"+(-1==edtavMardiasemanacorta_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavMardiasemanacorta_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMardiasemanacorta_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Decimal hour columns like this one get a fixed display:none cell with no bgcolor.
            // Their AddColumnProperties call passes a constant 0 in the slot where always-shown
            // columns pass -1 and row-dependent ones pass their _Visible field. The value
            // therefore travels with the row without being shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarhing1_Enabled!=0)&&(edtavMarhing1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 57,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // The decimal AV20MarHIng1 is sent twice. StringUtil.NToC with length 5 and 2 decimals
         // gives the raw value, and the "ZZ.ZZ" picture gives the displayed text. Both branches of
         // the Enabled test use the same picture, so the text does not depend on whether the field
         // is editable. onchange and onblur run gx.num.valid_decimal before the generic event, so
         // the browser checks the decimal entry first.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarhing1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV20MarHIng1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing1_Enabled!=0) ? context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ") : context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing1_Enabled!=0)&&(edtavMarhing1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,57);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarhing1_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Painted cell for AV92MarHIng1Str, the visible text column that follows the hidden
            // decimal, right-aligned like the numbers.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavMarhing1str_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarhing1str_Enabled!=0)&&(edtavMarhing1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 58,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Text column for AV92MarHIng1Str with handler number 58. Through this stretch of the
         // row, each hidden decimal is followed by its text form, and each pair takes consecutive
         // handler numbers: 57 for the value, 58 for its text.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarhing1str_Internalname,StringUtil.RTrim( AV92MarHIng1Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhing1str_Enabled!=0)&&(edtavMarhing1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,58);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarhing1str_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavMarhing1str_Forecolor)+";"+(-1==edtavMarhing1str_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhing1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarhing1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden cell for the decimal AV22MarHSal1, written exactly like the one for
            // AV20MarHIng1.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarhsal1_Enabled!=0)&&(edtavMarhsal1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 59,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal column for AV22MarHSal1 with handler 59, using the same NToC length, "ZZ.ZZ"
         // picture and client validation as AV20MarHIng1. These settings are repeated literally in
         // each sibling call, so a precision change has to be made in every one of them.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarhsal1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV22MarHSal1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal1_Enabled!=0) ? context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ") : context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal1_Enabled!=0)&&(edtavMarhsal1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,59);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarhsal1_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Painted cell for the text AV96MarHSal1Str, colored through
            // edtavMarhsal1str_Backcolor.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavMarhsal1str_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarhsal1str_Enabled!=0)&&(edtavMarhsal1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 60,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Text column for AV96MarHSal1Str with handler number 60, always shown because its
         // visibility slot carries -1.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarhsal1str_Internalname,StringUtil.RTrim( AV96MarHSal1Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhsal1str_Enabled!=0)&&(edtavMarhsal1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,60);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarhsal1str_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavMarhsal1str_Forecolor)+";"+(-1==edtavMarhsal1str_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhsal1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarhsal1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden cell for the decimal AV21MarHIng2.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarhing2_Enabled!=0)&&(edtavMarhing2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 61,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal column for AV21MarHIng2 with handler 61, formatted and validated like the other
         // hidden hour values.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarhing2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV21MarHIng2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing2_Enabled!=0) ? context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ") : context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing2_Enabled!=0)&&(edtavMarhing2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,61);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarhing2_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Unlike the first two pairs, this text cell adds display:none only when
            // edtavMarhing2str_Visible is 0, so the column's visibility can change from row to
            // row. With Visible at 1 the style attribute is empty and only the bgcolor applies.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+(((edtavMarhing2str_Visible==0) ? "display:none;" : ""))+"\" bgcolor="+context.BuildHTMLColor( edtavMarhing2str_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarhing2str_Enabled!=0)&&(edtavMarhing2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 62,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Passes edtavMarhing2str_Visible in the slot where always-shown text columns pass -1.
         // The wrapped cell above and the registered column therefore follow the same field.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarhing2str_Internalname,StringUtil.RTrim( AV94MarHIng2Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhing2str_Enabled!=0)&&(edtavMarhing2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,62);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarhing2str_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavMarhing2str_Forecolor)+";"+(-1==edtavMarhing2str_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhing2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(int)edtavMarhing2str_Visible,(int)edtavMarhing2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden cell for the decimal AV23MarHSal2.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarhsal2_Enabled!=0)&&(edtavMarhsal2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 63,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal column for AV23MarHSal2 with handler 63, same formatting as its siblings.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarhsal2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV23MarHSal2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal2_Enabled!=0) ? context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ") : context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal2_Enabled!=0)&&(edtavMarhsal2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,63);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarhsal2_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Shown or hidden per row by edtavMarhsal2str_Visible, the same rule as the
            // AV94MarHIng2Str cell before it.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+(((edtavMarhsal2str_Visible==0) ? "display:none;" : ""))+"\" bgcolor="+context.BuildHTMLColor( edtavMarhsal2str_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarhsal2str_Enabled!=0)&&(edtavMarhsal2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 64,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Text column for AV98MarHSal2Str with handler 64. Its visibility argument is
         // edtavMarhsal2str_Visible, consistent with the cell style written just above.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarhsal2str_Internalname,StringUtil.RTrim( AV98MarHSal2Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhsal2str_Enabled!=0)&&(edtavMarhsal2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,64);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarhsal2str_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavMarhsal2str_Forecolor)+";"+(-1==edtavMarhsal2str_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhsal2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(int)edtavMarhsal2str_Visible,(int)edtavMarhsal2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Left-aligned painted cell for the free-text field AV137MarObs2.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavMarobs2_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarobs2_Enabled!=0)&&(edtavMarobs2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 65,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Text column for AV137MarObs2 with handler number 65. It differs from the neighbouring
         // text columns in two arguments: a 1 directly after the enabled flag, where the others
         // pass 0, and a size value of 50.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarobs2_Internalname,StringUtil.RTrim( AV137MarObs2),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarobs2_Enabled!=0)&&(edtavMarobs2_Visible!=0) ? " onblur=\";gx.evt.onblur(this,65);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarobs2_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavMarobs2_Forecolor)+";"+(-1==edtavMarobs2_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavMarobs2_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarobs2_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)50,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Button cells get no bgcolor and no fixed display:none. They are hidden only when
            // edtavBtnmodificarmarcas_Visible is 0, and their align attribute is empty.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(((edtavBtnmodificarmarcas_Visible==0) ? "display:none;" : ""))+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavBtnmodificarmarcas_Enabled!=0)&&(edtavBtnmodificarmarcas_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 66,'',false,'',54)\"" : " ");
         // ClassString and StyleString are shared fields that are reassigned before each image
         // cell, so every bitmap call gets "Image" and an empty style whatever earlier cells
         // stored.
         ClassString = "Image";
         StyleString = "";
         // IsBlob is true when the local image path AV39btnModificarMarcas is non-empty, and also
         // when both it and AV146Btnmodificarmarcas_GXI are empty. It is false only when the path
         // is empty and the _GXI value is set. For example, an empty path with _GXI set gives
         // false, while any non-empty path gives true whatever _GXI holds.
         AV39btnModificarMarcas_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV39btnModificarMarcas)) && String.IsNullOrEmpty(StringUtil.RTrim( AV146Btnmodificarmarcas_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV39btnModificarMarcas)));
         // The URL prefers the local path, made relative by context.PathToRelativeUrl. Only when
         // that path is empty after RTrim does it fall back to AV146Btnmodificarmarcas_GXI as it
         // stands. If both are empty, the URL is that empty _GXI value.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV39btnModificarMarcas)) ? AV146Btnmodificarmarcas_GXI : context.PathToRelativeUrl( AV39btnModificarMarcas));
         // Registers the button as a bitmap, using the theme from context.GetTheme() and a srcset
         // built from the same sImgUrl. The click string ends with the quoted name
         // MODIFICARMARCAS, a dot and the padded row id, such as ".0003" for row 3, which ties a
         // click to its row. The tooltip is a fixed literal.
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnmodificarmarcas_Internalname,(string)sImgUrl,(string)"",(string)"",(String)"",(String)context.GetTheme( ),(int)edtavBtnmodificarmarcas_Visible,(short)1,(String)"",(String)"Modifica marcas del funcionario",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnmodificarmarcas_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'MODIFICARMARCAS\\'."+sGXsfl_54_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV39btnModificarMarcas_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Copy button cell, hidden only through edtavBtncopiar_Visible.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(((edtavBtncopiar_Visible==0) ? "display:none;" : ""))+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavBtncopiar_Enabled!=0)&&(edtavBtncopiar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 67,'',false,'',54)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // The same IsBlob rule as the first button, applied to AV36btnCopiar with
         // AV148Btncopiar_GXI as the alternative.
         AV36btnCopiar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV36btnCopiar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV148Btncopiar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV36btnCopiar)));
         // sImgUrl is shared by every image cell, so it is recomputed right before each bitmap
         // call. Moving this line away from its call would hand the button another cell's URL.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV36btnCopiar)) ? AV148Btncopiar_GXI : context.PathToRelativeUrl( AV36btnCopiar));
         // Copy button with the tooltip "Copiar" and the event COPIAR, tagged with the padded row
         // id like the other buttons.
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtncopiar_Internalname,(string)sImgUrl,(string)"",(string)"",(String)"",(String)context.GetTheme( ),(int)edtavBtncopiar_Visible,(short)1,(String)"",(String)"Copiar",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtncopiar_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'COPIAR\\'."+sGXsfl_54_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV36btnCopiar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Paste button cell, hidden only through edtavBtnpegar_Visible.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(((edtavBtnpegar_Visible==0) ? "display:none;" : ""))+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavBtnpegar_Enabled!=0)&&(edtavBtnpegar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 68,'',false,'',54)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // IsBlob for AV40btnPegar with AV149Btnpegar_GXI as the alternative, by the same rule.
         AV40btnPegar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV40btnPegar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV149Btnpegar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV40btnPegar)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV40btnPegar)) ? AV149Btnpegar_GXI : context.PathToRelativeUrl( AV40btnPegar));
         // Paste button with the event PEGAR plus the row id. Its focus number, 68, follows the
         // copy button's 67.
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnpegar_Internalname,(string)sImgUrl,(string)"",(string)"",(String)"",(String)context.GetTheme( ),(int)edtavBtnpegar_Visible,(short)1,(String)"",(String)"Pegar",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnpegar_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'PEGAR\\'."+sGXsfl_54_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV40btnPegar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // A second block of columns starts here, with fields beginning HM. Its identifier cell
            // is painted with edtavHmid_Backcolor.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavHmid_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmid_Enabled!=0)&&(edtavHmid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 69,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // AV17HMId is an integer cast to decimal for NToC with length 4 and no decimals, then
         // formatted with "ZZZZ". Unlike the decimal columns, its extra attributes add
         // inputmode="numeric" and pattern="[0-9]*", and the client check is gx.num.valid_integer
         // rather than valid_decimal. An entry such as 12.5 therefore goes through the integer
         // validator.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17HMId), 4, 0, ",", "")),StringUtil.LTrim( ((edtavHmid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV17HMId), "ZZZZ") : context.localUtil.Format( (decimal)(AV17HMId), "ZZZZ")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHmid_Enabled!=0)&&(edtavHmid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,69);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmid_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavHmid_Forecolor)+";"+(-1==edtavHmid_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavHmid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Painted, left-aligned cell for the text AV71HMDesc.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavHmdesc_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmdesc_Enabled!=0)&&(edtavHmdesc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 70,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Text column for AV71HMDesc with handler number 70. It passes 20 as its size value and 3
         // in a slot where most columns pass 0.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmdesc_Internalname,StringUtil.RTrim( AV71HMDesc),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmdesc_Enabled!=0)&&(edtavHmdesc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,70);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmdesc_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavHmdesc_Forecolor)+";"+(-1==edtavHmdesc_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavHmdesc_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmdesc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)3,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden cell for the decimal AV13HMHIng1.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmhing1_Enabled!=0)&&(edtavHmhing1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 71,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal column for AV13HMHIng1 with handler 71, using "ZZ.ZZ" and decimal validation
         // like the first block.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmhing1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV13HMHIng1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing1_Enabled!=0) ? context.localUtil.Format( AV13HMHIng1, "ZZ.ZZ") : context.localUtil.Format( AV13HMHIng1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing1_Enabled!=0)&&(edtavHmhing1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,71);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmhing1_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Painted cell for the text AV73HMHIng1Str.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavHmhing1str_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmhing1str_Enabled!=0)&&(edtavHmhing1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 72,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Text column for AV73HMHIng1Str with handler 72, always shown.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmhing1str_Internalname,StringUtil.RTrim( AV73HMHIng1Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhing1str_Enabled!=0)&&(edtavHmhing1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,72);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmhing1str_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavHmhing1str_Forecolor)+";"+(-1==edtavHmhing1str_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhing1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmhing1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden cell for the decimal AV15HMHSal1.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmhsal1_Enabled!=0)&&(edtavHmhsal1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 73,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal column for AV15HMHSal1 with handler 73.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmhsal1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV15HMHSal1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal1_Enabled!=0) ? context.localUtil.Format( AV15HMHSal1, "ZZ.ZZ") : context.localUtil.Format( AV15HMHSal1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal1_Enabled!=0)&&(edtavHmhsal1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,73);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmhsal1_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Painted cell for the text AV77HMHSal1Str.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavHmhsal1str_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmhsal1str_Enabled!=0)&&(edtavHmhsal1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 74,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Text column for AV77HMHSal1Str with handler 74.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmhsal1str_Internalname,StringUtil.RTrim( AV77HMHSal1Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhsal1str_Enabled!=0)&&(edtavHmhsal1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,74);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmhsal1str_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavHmhsal1str_Forecolor)+";"+(-1==edtavHmhsal1str_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhsal1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmhsal1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden cell for the decimal AV14HMHIng2.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmhing2_Enabled!=0)&&(edtavHmhing2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 75,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal column for AV14HMHIng2 with handler 75.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmhing2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV14HMHIng2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing2_Enabled!=0) ? context.localUtil.Format( AV14HMHIng2, "ZZ.ZZ") : context.localUtil.Format( AV14HMHIng2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing2_Enabled!=0)&&(edtavHmhing2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,75);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmhing2_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Shown or hidden per row by edtavHmhing2str_Visible, mirroring the second pair of the
            // first block.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+(((edtavHmhing2str_Visible==0) ? "display:none;" : ""))+"\" bgcolor="+context.BuildHTMLColor( edtavHmhing2str_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmhing2str_Enabled!=0)&&(edtavHmhing2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 76,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Passes edtavHmhing2str_Visible, so the registered column and the cell style above
         // follow one field.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmhing2str_Internalname,StringUtil.RTrim( AV75HMHIng2Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhing2str_Enabled!=0)&&(edtavHmhing2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,76);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmhing2str_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavHmhing2str_Forecolor)+";"+(-1==edtavHmhing2str_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhing2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(int)edtavHmhing2str_Visible,(int)edtavHmhing2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden cell for the decimal AV16HMHSal2.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmhsal2_Enabled!=0)&&(edtavHmhsal2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 77,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal column for AV16HMHSal2 with handler 77.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmhsal2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV16HMHSal2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal2_Enabled!=0) ? context.localUtil.Format( AV16HMHSal2, "ZZ.ZZ") : context.localUtil.Format( AV16HMHSal2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal2_Enabled!=0)&&(edtavHmhsal2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,77);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmhsal2_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Per-row visibility through edtavHmhsal2str_Visible, like the AV75HMHIng2Str cell.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+(((edtavHmhsal2str_Visible==0) ? "display:none;" : ""))+"\" bgcolor="+context.BuildHTMLColor( edtavHmhsal2str_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmhsal2str_Enabled!=0)&&(edtavHmhsal2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 78,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Text column for AV79HMHSal2Str with handler 78, carrying its _Visible field in the
         // visibility slot.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmhsal2str_Internalname,StringUtil.RTrim( AV79HMHSal2Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhsal2str_Enabled!=0)&&(edtavHmhsal2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,78);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmhsal2str_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavHmhsal2str_Forecolor)+";"+(-1==edtavHmhsal2str_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhsal2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(int)edtavHmhsal2str_Visible,(int)edtavHmhsal2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden cell for the decimal AV6CroHsExtras.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavCrohsextras_Enabled!=0)&&(edtavCrohsextras_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 79,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal column for AV6CroHsExtras with handler 79, with the same length, picture and
         // validation as the hour columns.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohsextras_Internalname,StringUtil.LTrim( StringUtil.NToC( AV6CroHsExtras, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsextras_Enabled!=0) ? context.localUtil.Format( AV6CroHsExtras, "ZZ.ZZ") : context.localUtil.Format( AV6CroHsExtras, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsextras_Enabled!=0)&&(edtavCrohsextras_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,79);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohsextras_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCrohsextras_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Painted cell for the text AV48CroHsExtrasStr.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavCrohsextrasstr_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavCrohsextrasstr_Enabled!=0)&&(edtavCrohsextrasstr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 80,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Text column for AV48CroHsExtrasStr with handler 80, always shown.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohsextrasstr_Internalname,StringUtil.RTrim( AV48CroHsExtrasStr),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCrohsextrasstr_Enabled!=0)&&(edtavCrohsextrasstr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,80);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohsextrasstr_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavCrohsextrasstr_Forecolor)+";"+(-1==edtavCrohsextrasstr_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavCrohsextrasstr_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCrohsextrasstr_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Left-aligned cell that is both hidden per row by edtavCroccid_Visible and painted
            // with edtavCroccid_Backcolor.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+(((edtavCroccid_Visible==0) ? "display:none;" : ""))+"\" bgcolor="+context.BuildHTMLColor( edtavCroccid_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavCroccid_Enabled!=0)&&(edtavCroccid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 81,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // AV45CroCCId is passed RTrimmed as the value, and as text through the picture
         // "ZZZZZZZZZZZ9". Its visibility slot carries edtavCroccid_Visible, matching the cell
         // style above.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCroccid_Internalname,StringUtil.RTrim( AV45CroCCId),StringUtil.RTrim( context.localUtil.Format( AV45CroCCId, "ZZZZZZZZZZZ9")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCroccid_Enabled!=0)&&(edtavCroccid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,81);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCroccid_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavCroccid_Forecolor)+";"+(-1==edtavCroccid_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavCroccid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(int)edtavCroccid_Visible,(int)edtavCroccid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Schedule button cell, hidden only through edtavBtnmodificarcrono_Visible.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(((edtavBtnmodificarcrono_Visible==0) ? "display:none;" : ""))+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavBtnmodificarcrono_Enabled!=0)&&(edtavBtnmodificarcrono_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 82,'',false,'',54)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // IsBlob for AV38btnModificarCrono with AV147Btnmodificarcrono_GXI, by the same rule as
         // the other buttons.
         AV38btnModificarCrono_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarCrono)) && String.IsNullOrEmpty(StringUtil.RTrim( AV147Btnmodificarcrono_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarCrono)));
         // URL from the relative local path, or else the _GXI value, recomputed here because
         // sImgUrl is shared.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarCrono)) ? AV147Btnmodificarcrono_GXI : context.PathToRelativeUrl( AV38btnModificarCrono));
         // Bitmap with the event MODIFICARCRONO plus the row id and a fixed literal tooltip.
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnmodificarcrono_Internalname,(string)sImgUrl,(string)"",(string)"",(String)"",(String)context.GetTheme( ),(int)edtavBtnmodificarcrono_Visible,(short)1,(String)"",(String)"Modifica cronograma del funcionario",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnmodificarcrono_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'MODIFICARCRONO\\'."+sGXsfl_54_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV38btnModificarCrono_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Cell for the add button, hidden only through edtavBtnagregarjornada_Visible.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(((edtavBtnagregarjornada_Visible==0) ? "display:none;" : ""))+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavBtnagregarjornada_Enabled!=0)&&(edtavBtnagregarjornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 83,'',false,'',54)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // IsBlob for AV35btnAgregarJornada with AV150Btnagregarjornada_GXI.
         AV35btnAgregarJornada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV35btnAgregarJornada)) && String.IsNullOrEmpty(StringUtil.RTrim( AV150Btnagregarjornada_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV35btnAgregarJornada)));
         // Shared sImgUrl recomputed for this button.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV35btnAgregarJornada)) ? AV150Btnagregarjornada_GXI : context.PathToRelativeUrl( AV35btnAgregarJornada));
         // Unlike the earlier buttons, the tooltip comes from the field
         // edtavBtnagregarjornada_Tooltiptext rather than a literal, so it can differ per row. The
         // event is AGREGAJORNADA plus the row id.
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnagregarjornada_Internalname,(string)sImgUrl,(string)"",(string)"",(String)"",(String)context.GetTheme( ),(int)edtavBtnagregarjornada_Visible,(short)1,(String)"",(String)edtavBtnagregarjornada_Tooltiptext,(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnagregarjornada_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'AGREGAJORNADA\\'."+sGXsfl_54_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV35btnAgregarJornada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Cell for the delete button, hidden only through edtavBtneliminarjornada_Visible.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(((edtavBtneliminarjornada_Visible==0) ? "display:none;" : ""))+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavBtneliminarjornada_Enabled!=0)&&(edtavBtneliminarjornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 84,'',false,'',54)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // IsBlob for AV37btnEliminarJornada with AV151Btneliminarjornada_GXI.
         AV37btnEliminarJornada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV37btnEliminarJornada)) && String.IsNullOrEmpty(StringUtil.RTrim( AV151Btneliminarjornada_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV37btnEliminarJornada)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV37btnEliminarJornada)) ? AV151Btneliminarjornada_GXI : context.PathToRelativeUrl( AV37btnEliminarJornada));
         // Tooltip read from edtavBtneliminarjornada_Tooltiptext, event ELIMINAJORNADA plus the
         // row id.
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtneliminarjornada_Internalname,(string)sImgUrl,(string)"",(string)"",(String)"",(String)context.GetTheme( ),(int)edtavBtneliminarjornada_Visible,(short)1,(String)"",(String)edtavBtneliminarjornada_Tooltiptext,(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtneliminarjornada_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'ELIMINAJORNADA\\'."+sGXsfl_54_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV37btnEliminarJornada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Painted cell for the text AV102MMarcas.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavMmarcas_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMmarcas_Enabled!=0)&&(edtavMmarcas_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 85,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Text column for AV102MMarcas with handler 85, passing 96 as its size value, the largest
         // among the fixed-size text columns.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMmarcas_Internalname,StringUtil.RTrim( AV102MMarcas),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMmarcas_Enabled!=0)&&(edtavMmarcas_Visible!=0) ? " onblur=\";gx.evt.onblur(this,85);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMmarcas_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavMmarcas_Forecolor)+";"+(-1==edtavMmarcas_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavMmarcas_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMmarcas_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)96,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Painted cell for AV83lstConceptos.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavLstconceptos_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavLstconceptos_Enabled!=0)&&(edtavLstconceptos_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         // ROClassString becomes "AttributeNowrap" for this column only. It is also passed
         // directly as the class, so both class arguments change together here.
         ROClassString = "AttributeNowrap";
         // Text column for AV83lstConceptos with handler 86, passing 9999 as its size value and 1
         // in the slot where AV71HMDesc passes 3.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLstconceptos_Internalname,StringUtil.RTrim( AV83lstConceptos),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavLstconceptos_Enabled!=0)&&(edtavLstconceptos_Visible!=0) ? " onblur=\";gx.evt.onblur(this,86);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavLstconceptos_Jsonclick,(short)0,"AttributeNowrap","color:"+context.BuildHTMLColor( edtavLstconceptos_Forecolor)+";"+(-1==edtavLstconceptos_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavLstconceptos_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavLstconceptos_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)9999,(short)0,(short)1,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Cell hidden per row by edtavLsterroresavisos_Visible and painted with its own
            // background color.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+(((edtavLsterroresavisos_Visible==0) ? "display:none;" : ""))+"\" bgcolor="+context.BuildHTMLColor( edtavLsterroresavisos_Backcolor)+">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavLsterroresavisos_Enabled!=0)&&(edtavLsterroresavisos_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 87,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Text column for AV84lstErroresAvisos with handler 87. It is the only column here sized
         // with 200 "px" and 2 "row" instead of 0 "px" and 17 "px". Its visibility slot carries
         // edtavLsterroresavisos_Visible.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLsterroresavisos_Internalname,StringUtil.RTrim( AV84lstErroresAvisos),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavLsterroresavisos_Enabled!=0)&&(edtavLsterroresavisos_Visible!=0) ? " onblur=\";gx.evt.onblur(this,87);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavLsterroresavisos_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavLsterroresavisos_Forecolor)+";"+(-1==edtavLsterroresavisos_Backcolor ? "" : "background-color:"+context.BuildHTMLColor( edtavLsterroresavisos_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(int)edtavLsterroresavisos_Visible,(int)edtavLsterroresavisos_Enabled,(short)0,(String)"text",(String)"",(short)200,(String)"px",(short)2,(String)"row",(short)9999,(short)0,(short)1,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden cell for the integer AV99MarNroJornada.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarnrojornada_Enabled!=0)&&(edtavMarnrojornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 88,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // AV99MarNroJornada goes through NToC with length 1 and the picture "9", where the other
         // integer columns use Z positions. Like AV17HMId, it gets numeric input hints and integer
         // validation on the client.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarnrojornada_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV99MarNroJornada), 1, 0, ",", "")),StringUtil.LTrim( ((edtavMarnrojornada_Enabled!=0) ? context.localUtil.Format( (decimal)(AV99MarNroJornada), "9") : context.localUtil.Format( (decimal)(AV99MarNroJornada), "9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavMarnrojornada_Enabled!=0)&&(edtavMarnrojornada_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,88);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarnrojornada_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarnrojornada_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)1,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden cell for the date AV88MarFecha.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarfecha_Enabled!=0)&&(edtavMarfecha_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 89,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // The date goes out through the "99/99/99" picture both as value and as text. The client
         // check gx.date.valid_date is given 'DMY' and 'spa', so typed dates are read day, month,
         // year.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarfecha_Internalname,context.localUtil.Format(AV88MarFecha, "99/99/99"),context.localUtil.Format( AV88MarFecha, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+((edtavMarfecha_Enabled!=0)&&(edtavMarfecha_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,89);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarfecha_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarfecha_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden cell for the integer AV86MarDiaNum.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMardianum_Enabled!=0)&&(edtavMardianum_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 90,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // AV86MarDiaNum uses NToC length 2 and the picture "Z9", with the same integer hints and
         // validation as the other whole-number columns.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMardianum_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV86MarDiaNum), 2, 0, ",", "")),StringUtil.LTrim( ((edtavMardianum_Enabled!=0) ? context.localUtil.Format( (decimal)(AV86MarDiaNum), "Z9") : context.localUtil.Format( (decimal)(AV86MarDiaNum), "Z9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavMardianum_Enabled!=0)&&(edtavMardianum_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,90);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMardianum_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMardianum_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // The remaining columns are all hidden, so their wrapped cells repeat the fixed
            // display:none form.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavCrohsextrasc_Enabled!=0)&&(edtavCrohsextrasc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 91,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal AV47CroHsExtrasC with handler 91, formatted like AV6CroHsExtras.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohsextrasc_Internalname,StringUtil.LTrim( StringUtil.NToC( AV47CroHsExtrasC, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsextrasc_Enabled!=0) ? context.localUtil.Format( AV47CroHsExtrasC, "ZZ.ZZ") : context.localUtil.Format( AV47CroHsExtrasC, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsextrasc_Enabled!=0)&&(edtavCrohsextrasc_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,91);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohsextrasc_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCrohsextrasc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmhing1c_Enabled!=0)&&(edtavHmhing1c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 92,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal AV72HMHIng1C with handler 92, same "ZZ.ZZ" formatting as AV13HMHIng1.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmhing1c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV72HMHIng1C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing1c_Enabled!=0) ? context.localUtil.Format( AV72HMHIng1C, "ZZ.ZZ") : context.localUtil.Format( AV72HMHIng1C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing1c_Enabled!=0)&&(edtavHmhing1c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,92);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmhing1c_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing1c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmhing2c_Enabled!=0)&&(edtavHmhing2c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal AV74HMHIng2C with handler 93.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmhing2c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV74HMHIng2C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing2c_Enabled!=0) ? context.localUtil.Format( AV74HMHIng2C, "ZZ.ZZ") : context.localUtil.Format( AV74HMHIng2C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing2c_Enabled!=0)&&(edtavHmhing2c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,93);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmhing2c_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing2c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmhsal1c_Enabled!=0)&&(edtavHmhsal1c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal AV76HMHSal1C with handler 94.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmhsal1c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV76HMHSal1C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal1c_Enabled!=0) ? context.localUtil.Format( AV76HMHSal1C, "ZZ.ZZ") : context.localUtil.Format( AV76HMHSal1C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal1c_Enabled!=0)&&(edtavHmhsal1c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,94);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmhsal1c_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal1c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmhsal2c_Enabled!=0)&&(edtavHmhsal2c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 95,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Decimal AV78HMHSal2C with handler 95.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmhsal2c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV78HMHSal2C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal2c_Enabled!=0) ? context.localUtil.Format( AV78HMHSal2C, "ZZ.ZZ") : context.localUtil.Format( AV78HMHSal2C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal2c_Enabled!=0)&&(edtavHmhsal2c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,95);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmhsal2c_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal2c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarhsal1importado_Enabled!=0)&&(edtavMarhsal1importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 96,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // The four importado values use the picture "Z9.99" instead of the "ZZ.ZZ" of the other
         // hour fields. Their display text can therefore differ from the other hour fields for the
         // same number, though NToC still gives length 5 with 2 decimals.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarhsal1importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV135MarHSal1Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal1importado_Enabled!=0) ? context.localUtil.Format( AV135MarHSal1Importado, "Z9.99") : context.localUtil.Format( AV135MarHSal1Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal1importado_Enabled!=0)&&(edtavMarhsal1importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,96);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarhsal1importado_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal1importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarhsal2importado_Enabled!=0)&&(edtavMarhsal2importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 97,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // AV136MarHSal2Importado with handler 97, same picture as AV135MarHSal1Importado.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarhsal2importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV136MarHSal2Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal2importado_Enabled!=0) ? context.localUtil.Format( AV136MarHSal2Importado, "Z9.99") : context.localUtil.Format( AV136MarHSal2Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal2importado_Enabled!=0)&&(edtavMarhsal2importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,97);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarhsal2importado_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal2importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarhing1importado_Enabled!=0)&&(edtavMarhing1importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 98,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // AV133MarHIng1Importado with handler 98.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarhing1importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV133MarHIng1Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing1importado_Enabled!=0) ? context.localUtil.Format( AV133MarHIng1Importado, "Z9.99") : context.localUtil.Format( AV133MarHIng1Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing1importado_Enabled!=0)&&(edtavMarhing1importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,98);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarhing1importado_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing1importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavMarhing2importado_Enabled!=0)&&(edtavMarhing2importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 99,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // AV134MarHIng2Importado with handler 99.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMarhing2importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV134MarHIng2Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing2importado_Enabled!=0) ? context.localUtil.Format( AV134MarHIng2Importado, "Z9.99") : context.localUtil.Format( AV134MarHIng2Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing2importado_Enabled!=0)&&(edtavMarhing2importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,99);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMarhing2importado_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing2importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavHmidc_Enabled!=0)&&(edtavHmidc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 100,'',false,'"+sGXsfl_54_idx+"',54)\"" : " ");
         ROClassString = "Attribute";
         // Last hidden column, the integer AV80HMIdC, with handler 100. It uses the same length 4,
         // "ZZZZ" picture and integer validation as AV17HMId.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmidc_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV80HMIdC), 4, 0, ",", "")),StringUtil.LTrim( ((edtavHmidc_Enabled!=0) ? context.localUtil.Format( (decimal)(AV80HMIdC), "ZZZZ") : context.localUtil.Format( (decimal)(AV80HMIdC), "ZZZZ")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHmidc_Enabled!=0)&&(edtavHmidc_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,100);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmidc_Jsonclick,(short)0,"Attribute","","",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmidc_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         // Runs after every cell has been registered and before the row joins the container, so it
         // sees this row's final field values.
         send_integrity_lvl_hashes4J2( ) ;
         // Adds the completed row to the grid. Everything added to GrdmarcasRow before this call
         // belongs to the row at the old index.
         GrdmarcasContainer.AddRow(GrdmarcasRow);
         // Advances the counter. With subGrdmarcas_Islastpage at 1 and 10 records per page, index
         // 10 becomes 1 because 11 exceeds 10, while index 9 becomes 10. When Islastpage is not 1,
         // the counter simply grows, so 10 becomes 11, and no upper bound is applied here.
         nGXsfl_54_idx = ((subGrdmarcas_Islastpage==1)&&(nGXsfl_54_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_54_idx+1);
         // Rebuilds the row id: the counter is left-trimmed and padded on the left with "0" to 4
         // characters, so 7 becomes "0007" and 123 becomes "0123". The next row's gxrow, focus
         // handlers and button events carry this string.
         sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
         // Refreshes whatever depends on the index now that it points at the next row, matching
         // the call at the start of the method.
         SubsflControlProps_542( ) ;
      }
   }
}
