<!-- Šablony vrtu IG, vkládají se do CVrt.xsl: sloupce 1 až 4 u vrstev a vzorkování -->
  <xsl:template match="/CVrt" mode="petrografie">
    <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="Sloupec1"/></xsl:call-template>
    <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="Sloupec2"/></xsl:call-template>
    <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="Sloupec3"/></xsl:call-template>
    <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="Sloupec4"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="Petrografie/*" mode="petrografie">
    <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="Sloupec1"/></xsl:call-template>
    <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="Sloupec2"/></xsl:call-template>
    <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="Sloupec3"/></xsl:call-template>
    <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="Sloupec4"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="/CVrt" mode="vrt">
    <xsl:call-template name="List">
      <xsl:with-param name="nazev">Vzorkování</xsl:with-param>
      <xsl:with-param name="sloupce">Hloubka [m]|Popis</xsl:with-param>
      <xsl:with-param name="prvky">Hloubka|Popis</xsl:with-param>
      <xsl:with-param name="polozky" select="Vzorkovani/*"/>
    </xsl:call-template>
  </xsl:template>
