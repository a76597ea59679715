using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;

public class PrintingExample
{
    // Simple Example of how to print (reading from a list of disk.
    // Create a printing Font and made a StreamReader empty
    private Font printFont;
    private StreamReader streamToPrint;
    public static string filePath;

    public PrintingExample(string fp)
    {
        // The constructor prints straight away, so creating an instance blocks until every page of
        // the file has been sent to the default printer.
        Printing(fp);
    }

    //The PrintPage event is raised for each page to be printed.
    private void pd_PrintPage(object sender, PrintPageEventArgs ev)
    {
        float linesPerPage, yPos, leftMargin, topMargin;
        int count = 0;
        string line = null;
        leftMargin = ev.MarginBounds.Left;
        topMargin = ev.MarginBounds.Top;
        // Lines per page is the margin height divided by one line's height, for example 900 / 15 =
        // 60 lines.
        linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
        // The width check runs before ReadLine, so no line is read once the page is full. The
        // shared reader lets each page carry on where the last one stopped.
        while (count < linesPerPage && ((line = streamToPrint.ReadLine()) != null))
        {
            yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
            ev.Graphics.DrawString(line, printFont, Brushes.Black,
               leftMargin, yPos, new StringFormat());
            count++;
        }
        // A non-null line means the loop stopped because the page was full, not because the file
        // ended, so another PrintPage event is requested while the reader still holds lines.
        if (line != null && streamToPrint.Peek() >= 0)
            ev.HasMorePages = true;
        else
            ev.HasMorePages = false;
    }

    public void Printing(string fp)
    {
        filePath = fp;
        // The reader must stay open until Print returns, because every PrintPage handler reads
        // from it.
        streamToPrint = new StreamReader (filePath);
        try
        {
            printFont = new Font ("Arial", 10);
            PrintDocument pd = new PrintDocument ();
            pd.PrintPage += new PrintPageEventHandler (pd_PrintPage);
            pd.Print ();
        }
        finally
        {
            // Print raises all PrintPage events before it returns, so closing the reader here
            // comes after the last page.
            streamToPrint.Close ();
        }
    }
}
