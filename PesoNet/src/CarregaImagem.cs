/*
 * Reads a file whose bytes are stored bitwise-inverted, restores each byte into a memory stream,
 * and decodes that stream as either a bitmap image or an icon. The decoded result is kept in a
 * field and exposed through the read-only Imagem or Icone property, so callers call CarregaImagen
 * first and then read the property matching the kind they asked for.
 */
using System;
using System.IO;
using System.Drawing;


namespace PesoNet
{
   public class CarregaImagem
   {
       public enum TipoImagem
       {
           Imagem, Icone
       }

       private Image oImg;
       private Icon oIcon;
       private MemoryStream lStream;

       public Image Imagem
       {
           get { return oImg; }
       }

       public Icon Icone
       {
           get { return oIcon; }
       }
       /// <summary>
       /// Returns true once decoding succeeds; only the property for the requested kind is set, and
       /// the other keeps whatever it held before.
       /// </summary>
       public bool CarregaImagen(String aStrPath, TipoImagem aIntTipoImagem)
       {
           FileStream lStreamRead = null;        //Leitura
           BinaryReader lReader = null;          //Tipo leitura
           BinaryWriter lWriter = null;          //Escrita
           long lngIntCount = 0;
           Byte lByte = 0;
           MemoryStream lStream = new MemoryStream();

           try
           {
               lStreamRead = new FileStream(aStrPath, FileMode.Open, FileAccess.Read);
               lReader = new BinaryReader(lStreamRead);
               // leaveOpen is true so closing the writer later does not close the memory stream,
               // which Image.FromStream needs open for as long as the image is used.
               lWriter = new BinaryWriter(lStream, new System.Text.UTF8Encoding(false, true), true);

               lngIntCount = 0;
               while (lngIntCount < lStreamRead.Length)
               {
                   lByte = lReader.ReadByte();
                   // Bitwise NOT flips every bit, e.g. 0x0F becomes 0xF0, and applying it again
                   // gives the original byte back.
                   lByte = (byte)~lByte;
                   lWriter.Write(lByte);

                   lngIntCount = lngIntCount + 1;
               }

               lWriter.Flush();
               // Rewind so the decoder reads from the first restored byte rather than from the
               // end.
               lStream.Position = 0;

               switch (aIntTipoImagem)
               {
                   case TipoImagem.Imagem:
                       oImg = Image.FromStream(lStream);
                       break;

                   case TipoImagem.Icone:
                       oIcon = new Icon(lStream);
                       break;

               }

               lReader.Close();
               lStreamRead.Close();
               lWriter.Close();

               return true;
           }
           catch (Exception)
           {
               // Any failure, such as a missing file or data that is not a valid image or icon,
               // ends here and leaves both properties unchanged.
               return false;
           }
       }
   }
}
