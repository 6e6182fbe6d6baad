<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" />
  <xsl:template match="/">
    <html>
      <body>
        <table border="1">
          <tr><th>Jmeno</th><th>Prijmeni</th><th>Pozice</th></tr>
          <xsl:for-each select="zamestnanci/zamestnanec">
            <tr><td><xsl:value-of select="@jmeno" /></td><td><xsl:value-of select="@prijmeni" /></td><td><xsl:value-of select="@pozice" /></td></tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
