<!-- Šablony vrtu HG, vkládají se do CVrt.xsl: výstroj, tamponáž, obsyp a perforace -->
  <xsl:template match="/CVrt" mode="vrt">
    <Worksheet ss:Name="Výstroj">
      <Table>
        <xsl:call-template name="Radek"><xsl:with-param name="popis">Výstroj - materiál</xsl:with-param><xsl:with-param name="hodnota" select="VystrojMaterial"/></xsl:call-template>
        <xsl:call-template name="Radek"><xsl:with-param name="popis">Výstroj - průměr [mm]</xsl:with-param><xsl:with-param name="hodnota" select="VystrojPrumer"/></xsl:call-template>
        <xsl:call-template name="Radek"><xsl:with-param name="popis">Kalník</xsl:with-param><xsl:with-param name="hodnota"><xsl:if test="MaKalnik = 'true'">ano</xsl:if></xsl:with-param></xsl:call-template>
        <xsl:if test="MaTamponaz = 'true'">
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Tamponáž - materiál</xsl:with-param><xsl:with-param name="hodnota" select="TamponazMaterial"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Tamponáž do [m]</xsl:with-param><xsl:with-param name="hodnota" select="TamponazDo"/></xsl:call-template>
        </xsl:if>
        <xsl:if test="MaObsyp = 'true'">
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Obsyp - materiál</xsl:with-param><xsl:with-param name="hodnota" select="ObsypMaterial"/></xsl:call-template>
        </xsl:if>
        <xsl:if test="MaOchranku = 'true'">
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Ochranka - výška [m]</xsl:with-param><xsl:with-param name="hodnota" select="OchrankaVyska"/></xsl:call-template>
        </xsl:if>
      </Table>
    </Worksheet>
    <xsl:call-template name="List">
      <xsl:with-param name="nazev">Perforace</xsl:with-param>
      <xsl:with-param name="sloupce">Hloubka od [m]|Hloubka do [m]</xsl:with-param>
      <xsl:with-param name="prvky">HloubkaOd|HloubkaDo</xsl:with-param>
      <xsl:with-param name="polozky" select="Perforace/*"/>
    </xsl:call-template>
  </xsl:template>
